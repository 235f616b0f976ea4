using UnityEngine;

// 角色前方碰撞体 (on PlayerFrontCollider): where the player revives after a crash.
public class PlayerColliderScript : MonoBehaviour
{
    public static PlayerColliderScript instance;

    void Awake()
    {
        instance = this;
    }

    public class ReliveInfo
    {
        public Vector3 position;
    }

    public ReliveInfo reliveInfo;
}
