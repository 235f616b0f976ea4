/*
 * Keeps two persisted lists of ticket ids in a lazily built singleton: TicketsShow holds tickets
 * received from the server and waiting to be drawn, and TicketsHave holds tickets already drawn.
 * RequestTicket asks the server, gated by CanHaveTicket, and appends any returned id to
 * TicketsShow; DrawATicket, used by LotteryMng, moves the oldest waiting ticket to the front of
 * TicketsHave. Both paths call SaveTickets so the stored arrays match the lists.
 */
using UnityEngine;
using System.Collections.Generic;
using System;


/** 电影票管理类 **/
public class TicketMng
{
    public const string KEY_TICKETS_HAVE = "tickets_already_have";  // 正式电影票
    public const string Key_TICKETS_SHOW = "tickets_lottery_cache"; // 缓存电影票


    private List<string> _ticketsHave = new List<string>();
    private List<string> _ticketsShow = new List<string>();

    // 初始化数据
    private static TicketMng _instance = null;
    public static TicketMng Instance
    {
        get
        {
            if(_instance == null)
            {
                _instance = new TicketMng();
                _instance.InitTicket();
            }

            return _instance;
        }
    }

    // 初始化数据
    public void InitTicket()
    {
        // Null and empty entries are skipped, which also discards the placeholder SaveTickets
        // writes for an empty list.
        var haved = PlayerPrefsX.GetStringArray(KEY_TICKETS_HAVE);
        var cached = PlayerPrefsX.GetStringArray(Key_TICKETS_SHOW);

        for (int i = 0; i < haved.Length; i++)
        {
            if (haved[i] != null && haved[i] != string.Empty)
                _ticketsHave.Add(haved[i]);
        }

        for (int i = 0; i < cached.Length; i++)
        {
            if (cached[i] != null && cached[i] != string.Empty)
                _ticketsShow.Add(cached[i]);
        }
    }

    // 存储电影票
    public List<string> TicketsHave
    { get { return _ticketsHave; } }

    // 抽奖电影票
    public List<string> TicketsShow
    { get { return _ticketsShow; } }

    // 缓存电影票
    public void SaveTickets()
    {
        int condition = -1;
        // An empty TicketsShow is stored as one empty placeholder, which is removed again right
        // after saving so the list stays empty in memory.
        if (TicketsShow.Count <= 0)
        {
            TicketsShow.Add(string.Empty);
            condition = 0;
        }

        PlayerPrefsX.SetStringArray(KEY_TICKETS_HAVE, TicketsHave.ToArray());
        PlayerPrefsX.SetStringArray(Key_TICKETS_SHOW, TicketsShow.ToArray());
        DataSave.Save();

        if (condition > -1)
            TicketsShow.RemoveAt(condition);
    }

    // 抽取一张电影票
    public string DrawATicket()
    {
        if (TicketsShow.Count <= 0)
            return null; // 没有可以抽奖的电影票

        // Server tickets are appended at the end, so index 0 is the oldest waiting one.
        string ticket = TicketsShow[0]; // 抽取到电影票
        TicketsHave.Insert(0, ticket);  // 转移到已有电影票
        TicketsShow.RemoveAt(0);        // 从可抽奖电影票移除

        // 缓存电影票
        SaveTickets();

        return ticket;
    }

    // 可以请求电影票
    public bool CanHaveTicket()
    {
        // Two or more tickets across both lists, no money at all, or one ticket with under 60
        // money rules out another request.
        int count = TicketsHave.Count + TicketsShow.Count;
        int money = BI.instance.getLocal(BI.Event.Money);

        // 电影票已满 or 持币少于60 or 没钱
        if(count >= 2 || 
            (count >= 1 && money < 60) || 
            money <= 0)
        {
            Debuger.Log("[TicketMng Info] TotalTicket = " + count + 
                ", TotalMoney = " + money);
            return false;
        }

        // 可以创建第2张电影票
        if(count >= 1 && money >= 60)
        {
            // The 60 for the second ticket is taken off before the odds are picked: a count of 1
            // with money 75 leaves 15, which gives prob 6.
            money -= 60; // -60 后计算再生成概率
        }

        int prob = 0;
        if (money >= 40)
            prob = 15;
        else if (money >= 30)
            prob = 12;
        else if (money >= 20)
            prob = 9;
        else if (money >= 10)
            prob = 6;
        else
            prob = 2;

        // A roll no higher than prob succeeds, and higher money brackets raise prob from 2 up to
        // 15.
        int final = iTools.random(0, 1000) + 1; //1 ~ 1000
        Debuger.Log("[TicketMng Info] Prob = " + prob + 
            ", Final = " + final);
        return final <= prob;
    }

    // 从服务器获取可领取电影票
    public void RequestTicket(bool ignoreCondition = false)
    {  
        // 话费流量不弹
        if (ChannelMgr.instance.IsTelcomOperators)
            return;

        // 不符合条件
        if (!CanHaveTicket() && !ignoreCondition)
            return;

        // 请求成功时回调
        NodeSelf.Callback succCallback = delegate(string value)
        {
            // Runs when the request succeeds; value is parsed as JSON, and a body without status
            // is ignored.
            var json = JSONObject.Parse(value);
            // Only status 0 with a non-empty ticket_id stores a ticket; other listed codes are
            // only logged, and unlisted ones are ignored.
            if(json.ContainKey("status"))
            {
                int status = json.Get<int>("status");
                if (status == 0)
                {
                    if (json.ContainKey("ticket_id"))
                    {
                        string ticket = json.Get<string>("ticket_id");
                        if(ticket != null && ticket != string.Empty)
                        {
                            TicketsShow.Add(ticket);
                            SaveTickets();
                        }
                    }
                }
                else if (status == 1)
                    Debuger.Log("[Ticket Info] 未抽中电影票");
                else if (status == 10000)
                    Debuger.Log("[Ticket Info] 未知错误");
                else if (status == 10001)
                    Debuger.Log("[Ticket Info] 兑换码总数已用完");
                else if (status == 10002)
                    Debuger.Log("[Ticket Info] 此时段的兑换码已用完");
                else if (status == 10003)
                    Debuger.Log("[Ticket Info] 请求参数错误");
                else if (status == 10005)
                    Debuger.Log("[Notice Info] 签名错误");
            }
        };

        // 请求失败时回调
        NodeSelf.Callback faultCallback = delegate(string value)
        {
        };

        // 发送请求
        NodeSelf.instance.RequestTicketID(
            SystemInfo.deviceUniqueIdentifier,
            succCallback, faultCallback);
    }

    // 通知更新
    public void NotifiedUpdate(BI.Event type)
    {
        // Only Money events lead to a request, which is still subject to CanHaveTicket.
        if (type == BI.Event.Money)
            RequestTicket();
    }

}
