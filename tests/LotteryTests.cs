/*
 * Checks the lottery and ticket managers against a fresh save: each test class clears PlayerPrefs
 * and drops every singleton in its constructor, so LotteryMng.Instance and TicketMng.Instance are
 * rebuilt on first use. Fresh.NewStart between steps keeps the save but rebuilds the managers, so
 * a value read afterwards must have been saved rather than held in memory. Fresh.Log captures what
 * the game writes to Console.Error, which several tests match against.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

public class LotteryTests
{
    public LotteryTests()
    {
        Fresh.Player();
    }

    /// <summary>
    /// Builds one prize as a table row would, passing param and prob as strings to the factory
    /// LotteryDelegate gives for the type.
    /// </summary>
    static LotteryModel Model(LotteryType type, int param, int prob)
    {
        var row = new Dictionary<string, string> { { "index", "0" }, { "name", type.ToString() }, { "param", "" + param },
            { "prob", "" + prob }, { "content", "" }, { "description", "" } };
        return LotteryDelegate.Instance().GetModelDelegate(type)(row);
    }

    [Fact]
    public void ADrawRollsThePlainPrizesAndAWaitingTicketTurnsItIntoTheTicketPrize()
    {
        LotteryMng lottery = LotteryMng.Instance;
        Assert.Equal(Data_Lottery.Instance().num(), lottery.LotteryModelList.Count);
        // With no ticket waiting, no draw returns the ticket prize.
        for (int i = 0; i < 50; i++)
            Assert.NotEqual(LotteryType.Ticket, lottery.DrawALottery().Type);

        // A waiting ticket turns the next draw into LotteryModel_Printing, which moves the ticket
        // from TicketsShow to TicketsHave.
        TicketMng.Instance.TicketsShow.Add("ticket-1");
        LotteryModel prize = lottery.DrawALottery();

        Assert.IsType<LotteryModel_Printing>(prize);
        Assert.Empty(TicketMng.Instance.TicketsShow);
        Assert.Equal(new[] { "ticket-1" }, TicketMng.Instance.TicketsHave);
    }

    [Fact]
    public void ARollPastEveryProbFallsBackToTheFirstRow()
    {
        LotteryMng lottery = LotteryMng.Instance;
        // Both rows have prob 0, so the roll passes every row; the draw logs 抽奖异常 and returns the
        // first row itself.
        lottery.LotteryModelList.Clear();
        LotteryModel first = Model(LotteryType.Car, 1, 0);
        lottery.LotteryModelList.Add(first);
        lottery.LotteryModelList.Add(Model(LotteryType.Gold, 1, 0));

        LotteryModel prize = null;
        Assert.Contains("抽奖异常", Fresh.Log(() => prize = lottery.DrawALottery()));
        Assert.Same(first, prize);
    }

    [Fact]
    public void EachPrizePaysThePlayer()
    {
        // Gold and diamonds are read before paying; prop counts are compared with the plain sums,
        // since a fresh save holds none.
        int gold = CharacterMgr.instance.GetGoldNum(), diamonds = CharacterMgr.instance.GetDiamondNum();
        foreach (LotteryModel prize in LotteryMng.Instance.LotteryModelList)
            prize.Reward();

        var rows = LotteryMng.Instance.LotteryModelList;
        int Sum(LotteryType t) => rows.Where(m => m.Type == t).Sum(m => m.Param);
        Assert.Equal(gold + Sum(LotteryType.Gold), CharacterMgr.instance.GetGoldNum());
        Assert.Equal(diamonds + Sum(LotteryType.Diamond), CharacterMgr.instance.GetDiamondNum());
        Assert.Equal(Sum(LotteryType.Car), DataSave.GetInt(CharacterMgr.KEY_PROP_CAR, 0));
        Assert.Equal(Sum(LotteryType.Dash), DataSave.GetInt(CharacterMgr.KEY_PROP_SPEEDFAST, 0));
        Assert.Equal(Sum(LotteryType.Magnet), DataSave.GetInt(CharacterMgr.KEY_PROP_MAGNET, 0));
        Assert.Equal(Sum(LotteryType.Motor), DataSave.GetInt(CharacterMgr.KEY_PROP_AUTOBIKE, 0));
    }

    [Fact]
    public void TheGroupedRewardsPutGoldThenDiamondFirstAndDropTickets()
    {
        LotteryMng lottery = LotteryMng.Instance;
        // Added as Car, Diamond, Ticket, Car, Gold, the groups come back as Gold, Diamond, Car,
        // with both cars in one group and the ticket left out, and Gold leads RewardList.
        foreach (var type in new[] { LotteryType.Car, LotteryType.Diamond, LotteryType.Ticket, LotteryType.Car, LotteryType.Gold })
            lottery.AddToRewardList(Model(type, 1, 1));

        var groups = lottery.GroupRewardDictionary;
        Assert.Equal(new[] { "Gold", "Diamond", "Car" }, groups.Keys);
        Assert.Equal(2, groups["Car"].Count);
        Assert.Equal(LotteryType.Gold, lottery.RewardList[0].Type);

        lottery.CleanupRewardList();
        Assert.Empty(lottery.RewardList);
    }

    [Fact]
    public void FreeDrawsAreSaved()
    {
        // 3 added less 1 used leaves 2 after the rebuild.
        LotteryMng.Instance.AddFreeLottery(3);
        LotteryMng.Instance.SubFreeLottery(1);
        Fresh.NewStart();
        Assert.Equal(2, LotteryMng.Instance.FreeLottery);
    }
}

public class TicketTests
{
    public TicketTests()
    {
        Fresh.Player();
    }

    [Fact]
    public void ARequestedTicketAndItsDrawSurviveANewStart()
    {
        // Exactly one ticket is shown, starting with the device identifier.
        TicketMng.Instance.RequestTicket(true);
        string ticket = TicketMng.Instance.TicketsShow.Single();
        Assert.StartsWith(UnityEngine.SystemInfo.deviceUniqueIdentifier, ticket);

        Fresh.NewStart();
        Assert.Equal(new[] { ticket }, TicketMng.Instance.TicketsShow);
        // DrawATicket hands the ticket out once, then returns null.
        Assert.Equal(ticket, TicketMng.Instance.DrawATicket());
        Assert.Null(TicketMng.Instance.DrawATicket());

        // After another restart the drawn ticket is only in TicketsHave, so the draw was saved.
        Fresh.NewStart();
        Assert.Empty(TicketMng.Instance.TicketsShow);
        Assert.Equal(new[] { ticket }, TicketMng.Instance.TicketsHave);
    }

    [Fact]
    public void MoneySpentIsSavedAndWeighsTheTicketOdds()
    {
        NodeSelf.instance.ticketsLeft = 0; // a lucky roll adds no ticket
        // 25 spent is saved and logged as Prob = 9; with 20 more, 45 in all, the log reads Prob =
        // 15.
        string log = Fresh.Log(() => BI.instance.add(BI.Event.Money, 25));
        Assert.Equal(25, BI.instance.getLocal(BI.Event.Money));
        Assert.Contains("Prob = 9,", log);

        BI.instance.add(BI.Event.Money, 20);
        Assert.Contains("Prob = 15,", Fresh.Log(() => TicketMng.Instance.CanHaveTicket()));
    }

    [Fact]
    public void TheTicketRulesCapTicketsAndWeighOnlyMoneyPastSixtyForASecond()
    {
        TicketMng tickets = TicketMng.Instance;
        NodeSelf.instance.ticketsLeft = 0;
        Assert.False(tickets.CanHaveTicket()); // no money spent

        tickets.TicketsHave.Add("a");
        BI.instance.add(BI.Event.Money, 59);
        Assert.False(tickets.CanHaveTicket());
        Assert.Empty(tickets.TicketsShow);

        BI.instance.add(BI.Event.Money, 36); // 95: 35 past the first 60
        Assert.Contains("Prob = 12,", Fresh.Log(() => tickets.CanHaveTicket()));

        // One ticket held plus one shown logs TotalTicket = 2, and CanHaveTicket refuses at any
        // money.
        tickets.TicketsShow.Add("b");
        Assert.Contains("TotalTicket = 2, TotalMoney = 95", Fresh.Log(() => Assert.False(tickets.CanHaveTicket())));
    }

    [Fact]
    public void NoRequestOnAnOperatorChannelOrOnceTheServerRunsOut()
    {
        // An operator channel gets no request; on the App Store channel, with ticketsLeft at 0,
        // the request logs 兑换码总数已用完 and adds nothing.
        ChannelMgr.instance.channel = ChannelMgr.CHANNEL_OPERATORS;
        TicketMng.Instance.RequestTicket(true);
        Assert.Empty(TicketMng.Instance.TicketsShow);

        ChannelMgr.instance.channel = ChannelMgr.CHANNEL_APPSTORE;
        NodeSelf.instance.ticketsLeft = 0;
        Assert.Contains("兑换码总数已用完", Fresh.Log(() => TicketMng.Instance.RequestTicket(true)));
        Assert.Empty(TicketMng.Instance.TicketsShow);
    }
}
