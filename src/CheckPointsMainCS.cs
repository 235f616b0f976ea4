using UnityEngine;

// 检查点管理 (on Player): the runner's gameplay behind it is not part of these scripts, so a reset has nothing to clear here.
public class CheckPointsMainCS : MonoBehaviour
{
    public static CheckPointsMainCS instance;

    void Awake()
    {
        instance = this;
    }

    public void Init()
    {
    }
}
