using UnityEngine;

// 黑衣人: dies and leaves the road when its hp runs out
public class MenInBlackEnemy : MonoBehaviour
{
    public int hp = 100;

    public void TakeDamage(int damage)
    {
        hp -= damage;
        if (hp <= 0)
            gameObject.SetActive(false);
    }
}
