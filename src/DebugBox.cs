/*
 * Switches a debug UI between a collapsed button and an open panel, toggles the player between a
 * pass-through half-transparent state and a solid opaque one, and shows or hides a debug camera.
 */
using UnityEngine;


public class DebugBox : MonoBehaviour {
	public GameObject _ShowDebug = null;
	public GameObject _DebugPanel = null;
	public Collider _PlayerCollider = null;
	public Renderer _PlayerRenderer = null;
	public GameObject DebugCamera = null;

	// Use this for initialization
	void Start () 
	{
		// The panel starts closed, with only the show-debug object active.
		ShowDebug ();
	}

	public void ShowMenu ()
	{
		if (!_ShowDebug || !_DebugPanel)
		{
			return ;
		}
	
		_ShowDebug.SetActive (false);
		_DebugPanel.SetActive (true);
	}
	
	public void ShowDebug ()
	{
		if (!_ShowDebug || !_DebugPanel)
		{
			return ;
		}
		
		_ShowDebug.SetActive (true);
		_DebugPanel.SetActive (false);
	}

	public void Hero ()
	{
		// A trigger collider lets the player pass through other colliders; both player references
		// must be assigned or this throws.
		_PlayerCollider.isTrigger = true;
		Color trueColor = _PlayerRenderer.material.color;
		_PlayerRenderer.material.color = new Color (trueColor.r, trueColor.g, trueColor.b, 0.5f);
	}

	public void XuZheng ()
	{
		_PlayerCollider.isTrigger = false;
		// Undoes Hero, keeping the colour's RGB and restoring full alpha.
		Color trueColor = _PlayerRenderer.material.color;
		_PlayerRenderer.material.color = new Color (trueColor.r, trueColor.g, trueColor.b, 1f);
	}

	public void showDebugCamera ()
	{
		if (DebugCamera) {
			DebugCamera.SetActive (true);
		}
	}
	
	public void closeDebugCamera ()
	{
		if (DebugCamera) {
			DebugCamera.SetActive (false);
		}
	}

	void Update () 
	{

	}
}
