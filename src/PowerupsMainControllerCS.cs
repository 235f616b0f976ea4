using UnityEngine;
using System.Collections.Generic;

// 道具效果管理 (on Player): the power-ups active in the run.
public class PowerupsMainControllerCS : MonoBehaviour
{
    public static PowerupsMainControllerCS instance;

    void Awake()
    {
        instance = this;
    }

    public readonly List<string> activePowerups = new List<string>();

    public void deactivateAllPowerups()
    {
        activePowerups.Clear();
    }
}
