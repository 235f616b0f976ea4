/*
 * Single-stage proximity trigger: once Player comes within furthestDesireDistance, each target
 * gets getOff and then OnTrigger1 with this position. Checks then stop until OnEnable clears
 * triggered.
 */
using UnityEngine;
using System.Collections.Generic;

public class DistanceTrigger1 : MonoBehaviour
{
		public List<GameObject> target = new List<GameObject> ();
		private Vector3 v3DistanceVector;
		public float furthestDesireDistance;
		public float nearestDesireDistance;
		public bool triggerOnce;
		public bool triggered;
		private GameObject tPlayer;
		// Use this for initialization
		void Start ()
		{
				tPlayer = GameObject.Find ("Player");
				// Player is the default target. With triggerOnce the list is cleared after firing
				// and is not refilled, because Start runs only once.
				target.Add (tPlayer);


		}
	
		// Update is called once per frame
		void Update ()
		{

	ToggleTrigger(tPlayer.transform);
	}

		public void ToggleTrigger (Transform tPlayer)
		{
				if (triggered)
						return;
				v3DistanceVector = this.transform.position - tPlayer.position;
				if (v3DistanceVector.sqrMagnitude < furthestDesireDistance*furthestDesireDistance) {
								foreach (GameObject go in target) {
										go.SendMessage ("getOff");
				        go.SendMessage ("OnTrigger1", this.transform.position);
								}
								triggered = true;
								if (triggerOnce)
										target.Clear ();
						}
	}

		public void OnEnable ()
		{
				triggered = false;
		}
}
