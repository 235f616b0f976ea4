using UnityEngine;

// 黑衣人模式道具类型 (on a bullet or banana of the player)
public class MenInBlackPropType : MonoBehaviour
{
    public ElementsGeneratorCS.AllType type;
}
