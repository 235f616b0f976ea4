/*
 * Ticket lottery reward with the ui_award_ticket icon; its Reward only writes a log line and
 * grants nothing itself.
 */
using UnityEngine;
using System.Collections.Generic;

// 奖励模型---电影票
public class LotteryModel_Printing : LotteryModel
{
    public LotteryModel_Printing(Dictionary<string, string> modelDic) : base(modelDic) 
    { 
    }

    public override string IconName
    { get { return "ui_award_ticket"; } }

    public override void Reward()
    {
        Debuger.Log("[LotteryModel_Printing Reward]");
    }
}
