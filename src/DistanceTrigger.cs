/*
 * Two-stage proximity trigger against the Player object. Coming within furthestDesireDistance
 * sends each target the effect, lockAllControl and both launch transforms, then sets triggered.
 * Coming within nearestDesireDistance sends OnTrigger with this position and sets bInvalid, which
 * stops further checks.
 */
using UnityEngine;
using System.Collections.Generic;

public class DistanceTrigger : MonoBehaviour
{
		public List<GameObject> target = new List<GameObject> ();
		private Vector3 v3DistanceVector;
		public float furthestDesireDistance;
		public float nearestDesireDistance;
		public bool triggerOnce;
		public bool triggered;
		public bool bInvalid;
		private GameObject tPlayer;
		public Transform lancheM1;
		public Transform lancheM2;
		public  Transform  effect;
		// Use this for initialization
		void Start ()
		{
				tPlayer = GameObject.Find ("Player");
				target.Add (tPlayer);


		}
	
		// Update is called once per frame
		void Update ()
		{

		ToggleTrigger(tPlayer.transform);
	}

		public void ToggleTrigger (Transform tPlayer)
		{
				if (bInvalid)
						return;
				v3DistanceVector = this.transform.position - tPlayer.position;
				if (triggered) {
						// Squared distances avoid a square root: a nearest distance of 2 means
						// sqrMagnitude must be below 4.
						if (v3DistanceVector.sqrMagnitude < Mathf.Pow(nearestDesireDistance,2)) {
								bInvalid = true;
								foreach (GameObject go in target) {
										go.SendMessage ("OnTrigger", this.transform.position);
								}
						}
				} else {
						if (v3DistanceVector.sqrMagnitude < Mathf.Pow(furthestDesireDistance,2)) {
								foreach (GameObject go in target) {
					go.SendMessage("setShexian",effect);
					go.SendMessage("lockAllControl");
					go.SendMessage("setLancheM1",lancheM1);
					go.SendMessage("setLancheM2",lancheM2);
				}	

								triggered = true;
								// Once the list is cleared, the near stage sends OnTrigger to no
								// one.
								if (triggerOnce)
										target.Clear ();
						}
				}
	
	}

		public void OnEnable ()
		{
				// Only triggered is reset here, so a trigger with bInvalid set stays inert when
				// re-enabled.
				triggered = false;
		}
}
