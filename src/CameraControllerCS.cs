// 相机控制: the runner's gameplay behind it is not part of these scripts, so a reset has nothing to move here.
public class CameraControllerCS
{
    private static CameraControllerCS _instance = null;
    public static CameraControllerCS instance
    {
        get
        {
            if (_instance == null)
                _instance = new CameraControllerCS();
            return _instance;
        }
    }

    public void Init()
    {
    }
}
