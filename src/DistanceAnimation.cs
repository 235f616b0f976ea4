/*
 * Plays a random idle clip from idelName on enable, then plays animName and a sound once per
 * activation when the player's x offset falls below distance.
 */
using UnityEngine;

public class DistanceAnimation : MonoBehaviour
{
		public float distance;
		public string[] idelName;
		public Animation anim;
		public string animName;
		Transform tPlayer;
		bool isCanPlayAnim;

		public SoundManagerCS.SoundType soundType;

		void OnEnable ()
		{
				tPlayer = GameFind.instance.tPlayer;
				if (idelName.Length > 0) {
						int ran = iTools.random (idelName.Length);
						anim.Play (idelName [ran]);
				}

		}

		void Update ()
		{
				if (!isCanPlayAnim)
						return;
		// The offset is signed, so this also passes once the player has moved past the object on
		// x.
		if( (transform.position- tPlayer.position).x<distance)
		{
						anim.Play (animName); 
			SoundManagerCS.Instence().playSound(soundType);
			isCanPlayAnim=false;

		}
		}


		void OnDisable ()
		{
				isCanPlayAnim = true;
		}
}
