/*
 * Builds one character-behaviour record from a row of a csvDataParent table. characterId is parsed
 * by enum name and every other field by its own column. It also builds the "Id_behaviour" key that
 * other classes append to their save keys.
 */
using System;

/// <summary>
/// One row of Table_Character_Property: a character in one of its behaviours.
/// </summary>
public class CharacterProperty
{
    public enum CharacterId
    {
        Xuzheng,
        Huangbo,
        Girl,
        Shenminv,
        Zhoudongyu
    }

    // 性格（形象）编号
    public enum Behaviours
    {
        /// <summary>
        /// Numbering starts at 1, and the values are those of the table's behaviourId column, which
        /// is cast straight to this enum.
        /// </summary>
        Behaviour_1 = 1,
        Behaviour_2 = 2,
        Behaviour_3 = 3,
        Behaviour_4 = 4
    }

    // 等级属性: each level gives one heart
    public class LevelProperty
    {
        public int Hp;

        public LevelProperty(int level)
        {
            // One heart per level: level 3 gives Hp 3.
            Hp = level;
        }
    }

    public CharacterId characterId;
    public Behaviours behaviour;
    public string name;
    public string motto;
    public string sex;
    public int shopId;
    public float doubleGoldPercentage;
    public float propTimeGain;
    public bool unlockedAtStart;
    public int trialNumAtStart;

    public CharacterProperty(csvDataParent table, int row)
    {
        // Enum.Parse throws if the cell is not exactly one of the CharacterId names.
        characterId = (CharacterId)Enum.Parse(typeof(CharacterId), table.get(row, "characterId"));
        behaviour = (Behaviours)table.getInt(row, "behaviourId");
        name = table.get(row, "name");
        motto = table.get(row, "motto");
        sex = table.get(row, "sex");
        shopId = table.getInt(row, "shopId");
        doubleGoldPercentage = table.getFloat(row, "doubleGold");
        propTimeGain = table.getFloat(row, "propTimeGain");
        // Only a cell value of exactly 1 counts as unlocked.
        unlockedAtStart = table.getInt(row, "unlock") == 1;
        trialNumAtStart = table.getInt(row, "trial");
    }

    // "Xuzheng_2": the id as CharacterMsg sends it, then the behaviour's number
    public static string Key(string characterId, string behaviourId)
    {
        return characterId + "_" + behaviourId;
    }

    public string Key()
    {
        // Huangbo with Behaviour_3 gives "Huangbo_3".
        return Key(characterId.ToString(), ((int)behaviour).ToString());
    }
}
