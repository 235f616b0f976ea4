/*
 * Lottery reward that adds Param to the character's car prop count and shows the ui_award_car
 * icon.
 */
using UnityEngine;
using System.Collections.Generic;

// 奖励模型---道具-汽车
public class LotteryModel_Car : LotteryModel
{
    public LotteryModel_Car(Dictionary<string, string> modelDic) : base(modelDic) 
    { 
    }

    public override string IconName
    { get { return "ui_award_car"; } }

    public override void Reward()
    {
        CharacterMgr.instance.AddPropCarNum(Param);
    }
}
