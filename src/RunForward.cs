// 向前奔跑: the runner's gameplay behind it is not part of these scripts, so a reset has nothing to clear here.
public class RunForward
{
    private static RunForward _instance = null;
    public static RunForward instance
    {
        get
        {
            if (_instance == null)
                _instance = new RunForward();
            return _instance;
        }
    }

    public void Init()
    {
    }
}
