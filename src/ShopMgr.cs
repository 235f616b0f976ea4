/// <summary>
/// 商店管理: the items of this channel's shop table (Shop_ + channel).
/// </summary>
public class ShopMgr
{
    public delegate void FeedBackDelegate();

    private static ShopMgr _instance = null;
    public static ShopMgr instance
    {
        get
        {
            if (_instance == null)
                _instance = new ShopMgr();
            return _instance;
        }
    }

    // The row whose id column is id, or null.
    public ShopItem GetShopItemById(int id)
    {
        csvDataParent table = dataManage.Instance("Shop_" + ChannelMgr.instance.channel);
        for (int i = 0; i < table.num(); i++)
        {
            if (table.getInt(i, "id") == id)
                return new ShopItem(table, i);
        }
        return null;
    }
}
