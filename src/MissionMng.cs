/*
 * Lists the unfinished missions of the current level by scanning every Data_Mission row. It keeps
 * rows whose level column equals the saved mission level and whose finish flag, saved under
 * KEY_MISSION_FINISH plus the row's index cell, is still 0.
 */
using System.Collections.Generic;

/** 任务管理类: the missions of the saved mission level **/
public class MissionMng
{
    public const string KEY_MISSION_LEVEL = "mission_level";
    public const string KEY_MISSION_FINISH = "mission_finish_"; // + index

    private static MissionMng _instance = null;
    public static MissionMng Instance
    {
        get
        {
            if (_instance == null)
                _instance = new MissionMng();
            return _instance;
        }
    }

    // 当前等级未完成的任务
    public List<Mission> GetCurrentUnFinishMissionList()
    {
        var list = new List<Mission>();
        int level = DataSave.GetInt(KEY_MISSION_LEVEL, 1);
        Data_Mission table = Data_Mission.Instance();
        for (int i = 0; i < table.num(); i++)
        {
            // With no saved level, level 1 is used, and a missing flag counts as unfinished; for
            // example, index 3 reads mission_finish_3.
            if (table.getInt(i, "level") == level && DataSave.GetInt(KEY_MISSION_FINISH + table.get(i, "index"), 0) == 0)
                list.Add(new Mission(table, i));
        }
        return list;
    }
}
