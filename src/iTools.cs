using System;
using UnityEngine;

// 工具类
public class iTools
{
    private static readonly System.Random rand = new System.Random();

    // 0 .. max-1
    public static int random(int max)
    {
        return rand.Next(max);
    }

    // min .. max-1
    public static int random(int min, int max)
    {
        return rand.Next(min, max);
    }

    // 高配手机: four cores or more
    public static bool isHighPhone()
    {
        return SystemInfo.processorCount >= 4;
    }
}
