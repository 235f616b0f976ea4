// 局内货币管理: the runner's gameplay behind it is not part of these scripts, so a reset has nothing to clear here.
public class CurrencyMgr
{
    private static CurrencyMgr _instance = null;
    public static CurrencyMgr i
    {
        get
        {
            if (_instance == null)
                _instance = new CurrencyMgr();
            return _instance;
        }
    }

    public void Init()
    {
    }
}
