/*
 * Lottery reward that adds Param to the auto-bike prop count through CharacterMgr, shown with the
 * ui_award_motor icon.
 */
using UnityEngine;
using System.Collections.Generic;

// 奖励模型---道具-摩托
public class LotteryModel_Motor : LotteryModel
{
    public LotteryModel_Motor(Dictionary<string, string> modelDic) : base(modelDic) 
    { 
    }

    public override string IconName
    { get { return "ui_award_motor"; } }

    public override void Reward()
    {
        CharacterMgr.instance.AddPropAutoBikeNum(Param);
    }
}
