/*
 * Lottery reward that adds Param to the speed-up prop count through CharacterMgr, shown with the
 * ui_award_sheild icon.
 */
using UnityEngine;
using System.Collections.Generic;

// 奖励模型---道具-加速
public class LotteryModel_Dash : LotteryModel
{
    public LotteryModel_Dash(Dictionary<string, string> modelDic) : base(modelDic) 
    { 
    }

    public override string IconName
    { get { return "ui_award_sheild"; } }

    public override void Reward()
    {
        CharacterMgr.instance.AddPropSpeedFastNum(Param);
    }
}
