using System;

/// <summary>
/// 今日最远距离: the best distance run today, saved with the day it was run.
/// </summary>
public class DistanceMgr
{
    public const string KEY_MAX_DISTANCE = "max_distance_today";
    public const string KEY_MAX_DISTANCE_DAY = "max_distance_day";

    private static DistanceMgr _i = null;
    public static DistanceMgr i
    {
        get
        {
            if (_i == null)
                _i = new DistanceMgr();
            return _i;
        }
    }

    private static int Today()
    {
        return (int)(DateTime.Today - DateTime.MinValue).TotalDays;
    }

    // 0 until a run today sets it
    public int MaxDistance
    {
        get { return DataSave.GetInt(KEY_MAX_DISTANCE_DAY, -1) == Today() ? DataSave.GetInt(KEY_MAX_DISTANCE, 0) : 0; }
        set
        {
            DataSave.SetInt(KEY_MAX_DISTANCE, value);
            DataSave.SetInt(KEY_MAX_DISTANCE_DAY, Today());
            DataSave.Save();
        }
    }
}
