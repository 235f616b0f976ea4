/*
 * Caches one CharacterProperty per character and behaviour in a static dictionary keyed by
 * CharacterProperty.Key. LoadPropertyTable rebuilds the dictionary from every table row, and
 * GetCharacterProperty looks entries up by the same key.
 */
using System.Collections.Generic;

/// <summary>
/// The character properties, loaded once from Table_Character_Property at boot.
/// </summary>
public class PlayerDataMgr
{
    private static readonly Dictionary<string, CharacterProperty> properties = new Dictionary<string, CharacterProperty>();

    public static void LoadPropertyTable()
    {
        properties.Clear();
        Table_Character_Property table = Table_Character_Property.Instance();
        for (int i = 0; i < table.num(); i++)
        {
            CharacterProperty property = new CharacterProperty(table, i);
            // This uses indexer assignment rather than Add, so a row whose key repeats replaces
            // the earlier entry instead of throwing.
            properties[property.Key()] = property;
        }
    }

    // null for an unknown character
    public static CharacterProperty GetCharacterProperty(string characterId, string behaviourId)
    {
        CharacterProperty property;
        properties.TryGetValue(CharacterProperty.Key(characterId, behaviourId), out property);
        return property;
    }
}
