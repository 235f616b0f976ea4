/*
 * Loads reward models from the Data_Lottery table into a lazily built singleton, draws one model
 * per lottery by a weighted roll, collects draw results for display, and keeps a persisted
 * free-draw count. InitLottery turns each table row into a key-to-value dictionary and hands it to
 * the factory that LotteryDelegate returns for the row's name, so each row becomes a type-specific
 * LotteryModel. DrawALottery asks TicketMng for a ticket first and shifts its roll when one comes
 * back.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

/** 抽奖管理类 **/
public class LotteryMng
{ 
    #region Save Key
    // 免费抽奖次数
    public const string FREE_LOTTERY_COUNT = "free_lottery_count";
    #endregion

    // 免费抽奖次数
    private int _freeLottery = 0;
    // 抽奖模型列表
    private readonly List<LotteryModel> _modelList = new List<LotteryModel>();
    // 抽奖中将要获得的奖励列表
    private List<LotteryModel> _rewardList = new List<LotteryModel>();

    // 初始化
    private static LotteryMng _instance = null;
    public static LotteryMng Instance
    {
        get 
        {
            // InitLottery runs once, on first access; calling it again would append a second copy
            // of every model.
            if (_instance == null)
            {
                _instance = new LotteryMng();
                _instance.InitLottery();
            }

            return _instance; 
        }
    }

    // 初始化抽奖数据
    public void InitLottery()
    {
        // 获取数据
        var dataArray = dataManage.Instance("Data_Lottery").getDataArray();
        var keyArray = dataManage.Instance("Data_Lottery").getKeyArray();

        for (int i = 0; i < dataArray.Length; i++)
        { 
            // 奖励字典
            var rewardDic = new Dictionary<string, string>();
            // Column count comes from the first row, so every row and the key array must have at
            // least that many entries.
            for (int j = 0; j < dataArray[0].Length; j++)
                rewardDic.Add(keyArray[j], dataArray[i][j]);
            
            // 奖励类型
            var lotteryType = (LotteryType)Enum.Parse(typeof(LotteryType), rewardDic["name"]);
            var modelDelegate = LotteryDelegate.Instance().GetModelDelegate(lotteryType);
            // 奖励模型
            var rewardModel = modelDelegate(rewardDic);
            _modelList.Add(rewardModel);
        }

        // 免费抽奖次数
        _freeLottery = DataSave.GetInt(FREE_LOTTERY_COUNT, 0);
    }

    // 奖励列表
    public List<LotteryModel> LotteryModelList
    { get { return _modelList; } }

    // 领取列表
    public List<LotteryModel> RewardList
    { get { return _rewardList; } }

    // 分组领取列表
    public Dictionary<string, List<LotteryModel>> GroupRewardDictionary
    {
        get
        {
            var groupReward = new Dictionary<string, List<LotteryModel>>();
            var orderReward = new Dictionary<string, List<LotteryModel>>();

            // Results with the same Name fall into one list, in RewardList order.
            foreach (var model in RewardList)
            { 
                if (!groupReward.ContainsKey(model.Name))
                    groupReward.Add(model.Name, new List<LotteryModel>());
                List<LotteryModel> list = groupReward[model.Name];
                list.Add(model);
            }

            // Gold and then Diamond groups are added to the result first, Ticket groups are
            // dropped, and the rest follow.
            if (groupReward.ContainsKey(LotteryType.Gold.ToString()))
            {
                orderReward.Add(LotteryType.Gold.ToString(), groupReward[LotteryType.Gold.ToString()]);
                groupReward.Remove(LotteryType.Gold.ToString());
            }

            if (groupReward.ContainsKey(LotteryType.Diamond.ToString()))
            {
                orderReward.Add(LotteryType.Diamond.ToString(), groupReward[LotteryType.Diamond.ToString()]);
                groupReward.Remove(LotteryType.Diamond.ToString());
            }

            if (groupReward.ContainsKey(LotteryType.Ticket.ToString()))
                groupReward.Remove(LotteryType.Ticket.ToString());

            foreach (var kvp in groupReward)
                orderReward.Add(kvp.Key, kvp.Value);

            return orderReward;
        }
    }

    // 添加抽奖结果
    public void AddToRewardList(LotteryModel lotteryModel)
    {
        // The newest result goes to index 0, so RewardList reads most recent first.
        RewardList.Insert(0, lotteryModel);
    }

    // 清理抽奖结果
    public void CleanupRewardList()
    {
        RewardList.Clear();
    }

    // 抽取一次奖励
    public LotteryModel DrawALottery()
    {
        int prob = 0;

        // 优先抽取电影票
        string ticket = TicketMng.Instance.DrawATicket();
        // With a ticket drawn the roll is shifted up by 100, so only models whose running Prob
        // total passes 100 can win.
        if (ticket != null && ticket != string.Empty)
            prob = iTools.random(100, 200) + 1;
        else
            prob = iTools.random(0, 100) + 1;

        int accumulate = 0; // 累计概率
        LotteryModel rewardModel = null;
        // Weighted pick by running sum: with Prob values 50, 30, 20, 100, a roll of 60 passes 50
        // and stops at 80, choosing the second model; a roll of 150 reaches the fourth.
        foreach (var model in LotteryModelList)
        { 
            accumulate += model.Prob; 
            if (prob <= accumulate)
            {
                rewardModel = model;
                break;
            }
        }

        if (rewardModel == null)
        {
            Debuger.Log("[LotteryMng Warn] 抽奖异常");
            // A roll above the total of all Prob values falls back to the first model.
            rewardModel = LotteryModelList[0];
        }

        return rewardModel;
    }

    public int FreeLottery // 免费抽奖次数
    {
        get { return _freeLottery; }
        // Every change is written to DataSave at once.
        private set { _freeLottery = value; DataSave.SetInt(FREE_LOTTERY_COUNT, _freeLottery); }
    }

    // 增加抽奖次数
    public void AddFreeLottery(int addValue)
    {
        FreeLottery += addValue;
    }

    // 减少抽奖次数
    public void SubFreeLottery(int subValue)
    {
        FreeLottery -= subValue;
    }
}
