/*
 * Unity component that gives a character's id and behaviour as strings and starts or stops its
 * sound through the shared sound manager.
 */
using UnityEngine;

public class CharacterMsg : MonoBehaviour {
    public CharacterProperty.CharacterId characterId;
    public CharacterProperty.Behaviours behaviour;
    public SoundManagerCS.SoundType soundType;

    public string GetBehaviourId() {
        // The int cast gives the enum's number, such as "2", whereas GetCharacterId returns the
        // member name.
        return ((int)behaviour).ToString();
    }
    public string GetCharacterId() {
        return characterId.ToString();
    }
    public void PlayerTalk() {
        SoundManagerCS.Instence().playSound(soundType);
    }
    public void StopTalk() {
        SoundManagerCS.Instence().stopSound(soundType);
    }
}
