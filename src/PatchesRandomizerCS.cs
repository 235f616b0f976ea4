using UnityEngine;
using System.Collections.Generic;

// 路段随机 (on Player): the queue of patch types to lay next, in random order
public class PatchesRandomizerCS : MonoBehaviour
{
    public static PatchesRandomizerCS instance;
    public Queue<string> patchTypeQueue = new Queue<string>();

    void Awake()
    {
        instance = this;
    }

    public void ClearPatchTypeQueue()
    {
        patchTypeQueue.clear();
    }

    public void Init()
    {
        List<string> patches = new List<string>(PatchMgr.i.pathDatas.Keys);
        while (patches.Count > 0)
        {
            int n = iTools.random(patches.Count);
            patchTypeQueue.push(patches[n]);
            patches.RemoveAt(n);
        }
    }
}
