/*
 * Lottery reward that adds Param to the magnet prop count through CharacterMgr, shown with the
 * ui_award_magnet icon.
 */
using UnityEngine;
using System.Collections.Generic;

// 奖励模型---道具-磁铁
public class LotteryModel_Magent : LotteryModel
{
    public LotteryModel_Magent(Dictionary<string, string> modelDic) : base(modelDic) 
    { 
    }

    public override string IconName
    { get { return "ui_award_magnet"; } }

    public override void Reward()
    {
        CharacterMgr.instance.AddPropMagnetNum(Param);
    }
}
