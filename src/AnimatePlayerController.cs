// 角色动画控制: the runner's gameplay behind it is not part of these scripts, so a reset has nothing to clear here.
public class AnimatePlayerController
{
    private static AnimatePlayerController _instance = null;
    public static AnimatePlayerController i
    {
        get
        {
            if (_instance == null)
                _instance = new AnimatePlayerController();
            return _instance;
        }
    }

    public void Init()
    {
    }
}
