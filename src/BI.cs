// 数据统计: local totals of the counted events, and the analytics log
public class BI
{
    public enum Event
    {
        Money,          // 充值金额
        KillFromBullet  // 子弹击杀黑衣人
    }

    private static BI _instance = null;
    public static BI instance
    {
        get
        {
            if (_instance == null)
                _instance = new BI();
            return _instance;
        }
    }

    private static string LocalKey(Event type)
    {
        return "bi_local_" + type;
    }

    // 累加并保存, then tells the ticket manager
    public void add(Event type, int value)
    {
        DataSave.SetInt(LocalKey(type), getLocal(type) + value);
        DataSave.Save();
        TicketMng.Instance.NotifiedUpdate(type);
    }

    public int getLocal(Event type)
    {
        return DataSave.GetInt(LocalKey(type), 0);
    }

    // 统计事件: the remote analytics service is not part of this build, so events are logged
    public void LogEvent(string eventId, string label)
    {
        Debuger.Log("[BI] " + eventId + " " + label);
    }
}
