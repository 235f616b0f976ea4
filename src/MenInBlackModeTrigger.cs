/*
 * Fires the controller's Men in Black mode entry once when the player comes within 5 units along x
 * of this object, and rearms each time the object is enabled.
 */
using UnityEngine;

public class MenInBlackModeTrigger : MonoBehaviour
{
    private Transform tPlayer;
    private Vector3 v3DistanceVector;
    private bool bTriggered;
    /////////////////////////////////////////////////
    void Awake()
    {
        tPlayer = GameObject.Find("Player").transform;
    }
    // Update is called once per frame
    void Update()
    {
        if (bTriggered)
            return;
        v3DistanceVector = transform.position - tPlayer.position;
        // The difference is signed, so a player already past the trigger also fires it.
        if (v3DistanceVector.x < 5f)
        {
            bTriggered = true;
            ScriptManager.getInstance().hControllerScript.hasKeyToEnterMenInBlackMode();
        }
    }
    /////////////////////////////////////////////////
    void OnEnable()
    {
        bTriggered = false;
    }
}
