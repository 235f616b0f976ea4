// 路段长度管理: the runner's gameplay behind it is not part of these scripts, so a reset has nothing to clear here.
public class PathLengthMgr
{
    private static PathLengthMgr _instance = null;
    public static PathLengthMgr GetInstance()
    {
        if (_instance == null)
            _instance = new PathLengthMgr();
        return _instance;
    }

    public void Init()
    {
    }
}
