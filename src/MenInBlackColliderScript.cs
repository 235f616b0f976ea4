/*
 * Handles collisions on a Men in Black enemy's collider: most hits kill the parent enemy and score
 * the kill, and a bullet or banana prop that hit it is returned to its element pool.
 */
using UnityEngine;

public class MenInBlackColliderScript : MonoBehaviour
{
    void OnCollisionEnter(Collision collision)
    {
        // Hits from objects whose names contain CheckTransCollider or PlayerFrontCollider are
        // skipped for the kill.
        if (!collision.gameObject.name.Contains("CheckTransCollider") && !collision.gameObject.name.Contains("PlayerFrontCollider"))
        {
            ((MenInBlackEnemy)transform.parent.GetComponent(typeof(MenInBlackEnemy))).TakeDamage(1000);
			ScoreMng.Instance.KillBlackMan(1);
			SoundManagerCS.Instence().playSound(SoundManagerCS.SoundType.MenInBlackDie);
            BI.instance.add(BI.Event.KillFromBullet, 1);
        }
        // This part runs for every collision, including the skipped ones; colliders whose parent
        // has no MenInBlackPropType stop here.
        MenInBlackPropType hMenInBlackPropType = (MenInBlackPropType)collision.transform.parent.GetComponent(typeof(MenInBlackPropType));
        if (hMenInBlackPropType == null)
            return;
        if (hMenInBlackPropType.type == ElementsGeneratorCS.AllType.MenInBlack_PlayerBullet)
        {
            ScriptManager.getInstance().hElementsGenerator.GetElementPoolByKey("5002").RecyclePrefabInstance(collision.transform.parent);
        }
        else if (hMenInBlackPropType.type == ElementsGeneratorCS.AllType.MenInBlack_Banana)
        {
            ScriptManager.getInstance().hElementsGenerator.GetElementPoolByKey("5004").RecyclePrefabInstance(collision.transform.parent);
        }
    }
}
