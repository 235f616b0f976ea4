/*
 * Lottery reward that adds Param diamonds through CharacterMgr when granted and uses the
 * ui_award_diamonds icon.
 */
using UnityEngine;
using System.Collections.Generic;

// 奖励模型---钻石
public class LotteryModel_Diamond : LotteryModel
{
    public LotteryModel_Diamond(Dictionary<string, string> modelDic) : base(modelDic) 
    { 
    }

    public override string IconName
    { get { return "ui_award_diamonds"; } }

    public override void Reward()
    {
        CharacterMgr.instance.AddDiamond(Param);
    }
}
