using UnityEngine;

/** 角色管理类: the player's characters, currencies and props, saved through DataSave **/
public class CharacterMgr
{
    #region Save Key
    public const string KEY_GOLD = "gold_num";
    public const string KEY_DIAMOND = "diamond_num";
    public const string KEY_PROP_CAR = "prop_car_num";
    public const string KEY_PROP_SPEEDFAST = "prop_speedfast_num";
    public const string KEY_PROP_MAGNET = "prop_magnet_num";
    public const string KEY_PROP_AUTOBIKE = "prop_autobike_num";
    #endregion

    // 新玩家的初始金币与坏猴币
    public const int INIT_GOLD = 2000;
    public const int INIT_DIAMOND = 4000;

    private static CharacterMgr _instance = null;
    public static CharacterMgr instance
    {
        get
        {
            if (_instance == null)
                _instance = new CharacterMgr();
            return _instance;
        }
    }

    private void AddSaved(string key, int defaultValue, int addValue)
    {
        DataSave.SetInt(key, DataSave.GetInt(key, defaultValue) + addValue);
        DataSave.Save();
    }

    #region 货币
    public int GetGoldNum()
    {
        return DataSave.GetInt(KEY_GOLD, INIT_GOLD);
    }

    public int GetDiamondNum()
    {
        return DataSave.GetInt(KEY_DIAMOND, INIT_DIAMOND);
    }

    public void AddGold(int addValue)
    {
        AddSaved(KEY_GOLD, INIT_GOLD, addValue);
    }

    public void AddDiamond(int addValue)
    {
        AddSaved(KEY_DIAMOND, INIT_DIAMOND, addValue);
    }
    #endregion

    #region 道具
    public void AddPropCarNum(int addValue)
    {
        AddSaved(KEY_PROP_CAR, 0, addValue);
    }

    public void AddPropSpeedFastNum(int addValue)
    {
        AddSaved(KEY_PROP_SPEEDFAST, 0, addValue);
    }

    public void AddPropMagnetNum(int addValue)
    {
        AddSaved(KEY_PROP_MAGNET, 0, addValue);
    }

    public void AddPropAutoBikeNum(int addValue)
    {
        AddSaved(KEY_PROP_AUTOBIKE, 0, addValue);
    }
    #endregion
}
