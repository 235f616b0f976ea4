/*
 * At start, activates the high-tier objects and deactivates the low-tier ones when
 * iTools.isHighPhone returns true, and the reverse otherwise.
 */
using UnityEngine;

public class HighPhoneSetting : MonoBehaviour {

	public GameObject[] HighObj;
	public GameObject[] LowObj;

	// Use this for initialization
	void Start () {
	
		if(iTools.isHighPhone()){
			setHighActive(true);
			setLowActive(false);
		}else{
			setHighActive(false);
			setLowActive(true);
		}
	}

	void setHighActive(bool _active){
		for (int i = 0; i < HighObj.Length; i++) {
			
			// Null entries in the array are skipped.
			if(HighObj[i] != null)
			{
				HighObj[i].SetActive(_active);
			}
		}
	}

	void setLowActive(bool _active){
		for (int i = 0; i < LowObj.Length; i++) {
			
			if(LowObj[i] != null)
			{
				LowObj[i].SetActive(_active);
			}
		}
	}
}
