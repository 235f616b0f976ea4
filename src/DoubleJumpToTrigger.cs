/*
 * Any collider entering this trigger gives the Player's ControllerScriptCS the two target
 * positions and switches auto double-jump on. Any collider leaving switches it off.
 */
using UnityEngine;

public class DoubleJumpToTrigger : MonoBehaviour
{
	ControllerScriptCS hControllerScriptCS;
	Transform tPlayer;
	public Transform pos1;
	public Transform pos2;

	// Use this for initialization
	void Start ()
	{
		tPlayer = GameObject.Find ("Player").transform;
		hControllerScriptCS = (ControllerScriptCS)tPlayer.GetComponent (typeof(ControllerScriptCS));
		
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}
	void OnTriggerEnter ()
	{
		if (hControllerScriptCS) {
			// Both positions are set before the status is enabled, so it turns on with the current
			// targets.
			hControllerScriptCS.setAutoDoubleJumpToPos1(pos1.position);
			hControllerScriptCS.setAutoDoubleJumpToPos2(pos2.position);
			hControllerScriptCS.setStatusAutoDoubleJumpTo(true);
		}
	}

	void OnTriggerExit ()
	{
		if (hControllerScriptCS) {
			hControllerScriptCS.setStatusAutoDoubleJumpTo(false);
		}
	}
}
