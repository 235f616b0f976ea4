// 回收场景元素: the runner's gameplay behind it is not part of these scripts, so no element is placed and none is recycled.
public class RecycleAllElements
{
    private static RecycleAllElements _instance = null;
    public static RecycleAllElements instance
    {
        get
        {
            if (_instance == null)
                _instance = new RecycleAllElements();
            return _instance;
        }
    }

    public void Toggle()
    {
    }
}
