/// <summary>
/// 角色免费试玩: the free trial runs left for each character, saved, and the last character given
/// trials.
/// </summary>
public class CharacterFreeTrial
{
    public const string KEY_TRIAL = "character_trial_"; // + Xuzheng_2
    public const string KEY_LAST_PLAYER = "trial_last_player";
    public const string KEY_LAST_BEHAVIOUR = "trial_last_behaviour";

    public class RandomPlayer
    {
        public string playerId;
        public string behaviourId;
    }

    private static CharacterFreeTrial _instance = null;
    public static CharacterFreeTrial instance
    {
        get
        {
            if (_instance == null)
                _instance = new CharacterFreeTrial();
            return _instance;
        }
    }

    /// <summary>
    /// Returns the saved count if there is one. Otherwise it returns the table's trialNumAtStart,
    /// or 0 for a pair the table lacks: a character whose table trial is 3 and who has no saved
    /// count gives 3.
    /// </summary>
    public int GetFreeTrialNum(string characterId, string behaviourId)
    {
        CharacterProperty property = PlayerDataMgr.GetCharacterProperty(characterId, behaviourId);
        int atStart = property == null ? 0 : property.trialNumAtStart;
        return DataSave.GetInt(KEY_TRIAL + CharacterProperty.Key(characterId, behaviourId), atStart);
    }

    // A positive delta gives trials and makes this character the last random player.
    public void AddFreeTrialNum(string characterId, string behaviourId, int delta)
    {
        // Reading through GetFreeTrialNum means the first change starts from the table default,
        // not from zero.
        DataSave.SetInt(KEY_TRIAL + CharacterProperty.Key(characterId, behaviourId), GetFreeTrialNum(characterId, behaviourId) + delta);
        if (delta > 0)
        {
            CharacterProperty property = PlayerDataMgr.GetCharacterProperty(characterId, behaviourId);
            // For a pair the table lacks, the count is still saved, but the last player is left as
            // it was.
            if (property != null)
            {
                DataSave.SetInt(KEY_LAST_PLAYER, (int)property.characterId);
                DataSave.SetInt(KEY_LAST_BEHAVIOUR, (int)property.behaviour);
            }
        }
        DataSave.Save();
    }

    public RandomPlayer GetLastRandomPlayer()
    {
        RandomPlayer player = new RandomPlayer();
        // With nothing saved, enum value 0 gives playerId "Xuzheng" and behaviourId "1". These are
        // the enum name and the number, the string forms that LoadCharacterProperty takes.
        player.playerId = ((CharacterProperty.CharacterId)DataSave.GetInt(KEY_LAST_PLAYER, 0)).ToString();
        player.behaviourId = DataSave.GetInt(KEY_LAST_BEHAVIOUR, (int)CharacterProperty.Behaviours.Behaviour_1).ToString();
        return player;
    }
}
