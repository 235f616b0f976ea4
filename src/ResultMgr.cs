// 结算管理: the runner's gameplay behind it is not part of these scripts, so a reset has nothing to clear here.
public class ResultMgr
{
    private static ResultMgr _instance = null;
    public static ResultMgr i
    {
        get
        {
            if (_instance == null)
                _instance = new ResultMgr();
            return _instance;
        }
    }

    public void Init()
    {
    }
}
