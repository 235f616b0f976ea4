/*
 * Drives a list of DistanceTrigger components from one Update, passing them the Player transform
 * so each tests its own distance. Adding a trigger overwrites its furthestDesireDistance.
 */
using UnityEngine;
using System.Collections.Generic;

public class DistanceTriggerMgr:MonoBehaviour
{
		Transform tPlayer;
		public List<DistanceTrigger> distanceTriggers = new List<DistanceTrigger> ();
		
		public void AddDistanceTrigger (DistanceTrigger trigger, float distance)
		{
				trigger.furthestDesireDistance = distance;
				distanceTriggers.Add (trigger);
		}
		
		public void RemoveDistanceTrigger (DistanceTrigger trigger)
		{
				distanceTriggers.Remove (trigger);
		}

		void Start ()
		{
				tPlayer = GameObject.Find ("Player").transform;
		}
		
		void Update ()
		{
				// Skips while Player is missing or destroyed.
				if (!tPlayer)
						return;
				if (distanceTriggers.Count == 0)
						return;
				foreach (DistanceTrigger item in distanceTriggers) {
						item.ToggleTrigger (tPlayer);
				}
		}
}
