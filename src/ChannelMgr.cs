// 渠道管理: the channel this build is published on
public class ChannelMgr
{
    public const string CHANNEL_OPERATORS = "000054"; // 话费计费（运营商）
    public const string CHANNEL_APPSTORE = "500026";  // 应用商店

    // 渠道号, a setting of the build; it also names the shop table (Shop_ + channel)
    public string channel = CHANNEL_APPSTORE;

    private static ChannelMgr _instance = null;
    public static ChannelMgr instance
    {
        get
        {
            if (_instance == null)
                _instance = new ChannelMgr();
            return _instance;
        }
    }

    // 是否走运营商计费
    public bool IsTelcomOperators
    {
        get { return channel == CHANNEL_OPERATORS; }
    }
}
