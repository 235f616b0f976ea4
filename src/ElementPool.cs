using UnityEngine;
using System.Collections.Generic;

// 元素对象池: recycled instances are hidden and kept for reuse
public class ElementPool
{
    public readonly List<Transform> recycled = new List<Transform>();

    public void RecyclePrefabInstance(Transform instance)
    {
        instance.gameObject.SetActive(false);
        if (!recycled.Contains(instance))
            recycled.Add(instance);
    }
}
