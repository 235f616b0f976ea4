using UnityEngine;

public class DelayDisable : MonoBehaviour
{
		float time;
		public float fixedDisableTime = 5;

		// Use this for initialization
		void Start ()
		{
	
		}
	
		// Update is called once per frame
		void Update ()
		{
				time -= Time.deltaTime;
				if (time < 0) {
						this.gameObject.SetActive (false);
				}
		}

		void OnEnable ()
		{
				// Reset on each enable, so a reused object counts down afresh.
				time = fixedDisableTime;
		}
}
