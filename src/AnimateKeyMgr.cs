using UnityEngine;

// 钥匙管理 (on Player): the keys picked up in the run.
public class AnimateKeyMgr : MonoBehaviour
{
    public static AnimateKeyMgr instance;

    void Awake()
    {
        instance = this;
    }

    public int keysNum;

    public void ClearKeysNum()
    {
        keysNum = 0;
    }
}
