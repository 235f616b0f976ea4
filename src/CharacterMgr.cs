/*
 * Keeps the current character and the player's gold, diamonds, props, unlocks and levels. Each
 * value is read and written through DataSave, with a default that is returned until a value is
 * saved. Init reads the saved character pair and passes it to LoadCharacterProperty, which looks
 * it up through PlayerDataMgr, makes it current and saves it back. The current-character getters
 * and the unlock and level methods read _current, so they need a successful Init or
 * LoadCharacterProperty first. Every change is saved at once.
 */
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
    public const string KEY_CURRENT_CHARACTER = "current_character_id";
    public const string KEY_CURRENT_BEHAVIOUR = "current_behaviour_id";
    /// <summary>
    /// The per-character keys end with _current.Key(), giving for example
    /// "character_unlock_Xuzheng_1".
    /// </summary>
    public const string KEY_UNLOCK = "character_unlock_";   // + Xuzheng_1
    public const string KEY_LEVEL = "character_level_";     // + Xuzheng_1
    #endregion

    // 当前角色
    private CharacterProperty _current;

    // 新玩家的初始金币与坏猴币
    public const int INIT_GOLD = 2000;
    /// <summary>
    /// These are returned until the first write. On a new save, AddGold(100) stores 2100.
    /// </summary>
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

    // 读取存档中的当前角色
    public void Init()
    {
        // A fresh save falls back to Xuzheng, behaviour 1.
        var id = (CharacterProperty.CharacterId)DataSave.GetInt(KEY_CURRENT_CHARACTER, (int)CharacterProperty.CharacterId.Xuzheng);
        int behaviour = DataSave.GetInt(KEY_CURRENT_BEHAVIOUR, (int)CharacterProperty.Behaviours.Behaviour_1);
        // The pair is turned back into strings, the enum name and the behaviour number ("Xuzheng",
        // "1"), which is the form LoadCharacterProperty expects.
        LoadCharacterProperty(id.ToString(), behaviour.ToString());
    }

    // 切换当前角色并保存; characterId is the enum member name, behaviourId its number
    public void LoadCharacterProperty(string characterId, string behaviourId)
    {
        CharacterProperty property = PlayerDataMgr.GetCharacterProperty(characterId, behaviourId);
        // An unknown pair leaves _current and the save unchanged; if this happens during Init,
        // _current stays null.
        if (property == null)
        {
            Debuger.Log("[CharacterMgr] unknown character " + CharacterProperty.Key(characterId, behaviourId));
            return;
        }
        _current = property;
        // Both are saved as enum integers so Init can cast them back.
        DataSave.SetInt(KEY_CURRENT_CHARACTER, (int)property.characterId);
        DataSave.SetInt(KEY_CURRENT_BEHAVIOUR, (int)property.behaviour);
        DataSave.Save();
    }

    public string GetCharacterId() { return _current.characterId.ToString(); }
    /// <summary>
    /// The int cast gives "1" to "4", not the enum member name.
    /// </summary>
    public string GetBehaviourId() { return ((int)_current.behaviour).ToString(); }
    public string GetBehavioursex() { return _current.sex; }
    public int GetBehaviourShopId() { return _current.shopId; }
    public string GetCharacterName() { return _current.name; }
    public string GetCharacterMotto() { return _current.motto; }
    public float GetDoubleGoldPercentage() { return _current.doubleGoldPercentage; }
    public float GetPropTimeGain() { return _current.propTimeGain; }

    #region 解锁
    public bool IsUnlocked()
    {
        // A saved 1 means unlocked; with nothing saved, the table's unlock flag decides.
        return DataSave.GetInt(KEY_UNLOCK + _current.Key(), _current.unlockedAtStart ? 1 : 0) == 1;
    }

    public void UnLockCurrentCharacter()
    {
        DataSave.SetInt(KEY_UNLOCK + _current.Key(), 1);
        DataSave.Save();
    }
    #endregion

    #region 等级
    public int GetPlayerLevel()
    {
        return DataSave.GetInt(KEY_LEVEL + _current.Key(), 1);
    }

    public void LevelUp()
    {
        // Levels default to 1, so the first LevelUp stores 2.
        AddSaved(KEY_LEVEL + _current.Key(), 1, 1);
    }

    public CharacterProperty.LevelProperty GetCurrentLevelProperty()
    {
        // A new LevelProperty is built from the saved level on each call.
        return new CharacterProperty.LevelProperty(GetPlayerLevel());
    }
    #endregion

    #region 当前角色
    private bool Is(CharacterProperty.CharacterId id, CharacterProperty.Behaviours behaviour)
    {
        // Both parts must match, so IsGirl is true only for Girl with behaviour 1.
        return _current.characterId == id && _current.behaviour == behaviour;
    }

    public bool IsXuzheng_1 { get { return Is(CharacterProperty.CharacterId.Xuzheng, CharacterProperty.Behaviours.Behaviour_1); } }
    public bool IsXuzheng_2 { get { return Is(CharacterProperty.CharacterId.Xuzheng, CharacterProperty.Behaviours.Behaviour_2); } }
    public bool IsXuzheng_3 { get { return Is(CharacterProperty.CharacterId.Xuzheng, CharacterProperty.Behaviours.Behaviour_3); } }
    public bool IsXuzheng_4 { get { return Is(CharacterProperty.CharacterId.Xuzheng, CharacterProperty.Behaviours.Behaviour_4); } }
    public bool IsHuangbo_1 { get { return Is(CharacterProperty.CharacterId.Huangbo, CharacterProperty.Behaviours.Behaviour_1); } }
    public bool IsHuangbo_2 { get { return Is(CharacterProperty.CharacterId.Huangbo, CharacterProperty.Behaviours.Behaviour_2); } }
    public bool IsHuangbo_3 { get { return Is(CharacterProperty.CharacterId.Huangbo, CharacterProperty.Behaviours.Behaviour_3); } }
    public bool IsHuangbo_4 { get { return Is(CharacterProperty.CharacterId.Huangbo, CharacterProperty.Behaviours.Behaviour_4); } }
    public bool IsGirl { get { return Is(CharacterProperty.CharacterId.Girl, CharacterProperty.Behaviours.Behaviour_1); } }
    public bool IsShenminv { get { return Is(CharacterProperty.CharacterId.Shenminv, CharacterProperty.Behaviours.Behaviour_1); } }
    public bool IsZhoudongyu_1 { get { return Is(CharacterProperty.CharacterId.Zhoudongyu, CharacterProperty.Behaviours.Behaviour_1); } }
    public bool IsZhoudongyu_2 { get { return Is(CharacterProperty.CharacterId.Zhoudongyu, CharacterProperty.Behaviours.Behaviour_2); } }
    #endregion

    /// <summary>
    /// Reads the saved value (or the default), adds addValue, stores the sum and saves. A negative
    /// addValue spends.
    /// </summary>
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
        // Props start from 0, unlike gold and diamonds.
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
