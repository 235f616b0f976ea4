using UnityEngine;
using System.Collections.Generic;

// 场景元素生成 (on Player): the pools that used elements go back to, by pool key ("5002" bullets, "5004" bananas)
public class ElementsGeneratorCS : MonoBehaviour
{
    public static ElementsGeneratorCS instance;

    public enum AllType
    {
        None,
        MenInBlack_PlayerBullet,
        MenInBlack_Banana
    }

    private readonly Dictionary<string, ElementPool> pools = new Dictionary<string, ElementPool>();

    void Awake()
    {
        instance = this;
    }

    // The runner's placement of elements is not part of these scripts, so a reset has nothing to clear.
    public void Init()
    {
    }

    public ElementPool GetElementPoolByKey(string key)
    {
        if (!pools.ContainsKey(key))
            pools.Add(key, new ElementPool());
        return pools[key];
    }
}
