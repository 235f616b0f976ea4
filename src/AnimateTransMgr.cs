// 交通工具动画管理: the runner's gameplay behind it is not part of these scripts, so there is no vehicle to reset or get off.
public class AnimateTransMgr
{
    private static AnimateTransMgr _instance = null;
    public static AnimateTransMgr i
    {
        get
        {
            if (_instance == null)
                _instance = new AnimateTransMgr();
            return _instance;
        }
    }

    public void Init()
    {
    }

    public void GetOffCurrentTrans()
    {
    }
}
