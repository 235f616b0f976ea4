/*
 * Lottery reward that adds Param gold through CharacterMgr when granted and uses the
 * ui_award_coins icon.
 */
using UnityEngine;
using System.Collections.Generic;

// 奖励模型---金币
public class LotteryModel_Gold : LotteryModel
{
    public LotteryModel_Gold(Dictionary<string, string> modelDic) : base(modelDic) 
    { 
    }

    public override string IconName
    { get { return "ui_award_coins"; } }

    public override void Reward()
    {
        CharacterMgr.instance.AddGold(Param);
    }
}
