using UnityEngine;

// Read by ScriptManager only; the runner's gameplay behind it is not part of these scripts.
public class CameraViewController : MonoBehaviour
{
}
