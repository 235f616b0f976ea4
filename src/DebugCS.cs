using UnityEngine;

public class DebugCS : MonoBehaviour
{
	public GameObject text3dPre;

	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}
	/// <summary>
	/// text3d must carry a TextMesh, or setting text throws.
	/// </summary>
	public void SetText3dContent (GameObject text3d,string content)
	{
		TextMesh tm = text3d.GetComponent<TextMesh> ();
		tm.text = content;
				
	}
	

}
