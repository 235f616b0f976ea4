/*
 * Stores the latest progress values pushed by gameplay for the ride's progress bars without
 * drawing them. SetActive toggles the whole screen.
 */
using UnityEngine;

// 游戏中界面: the progress bars of the vehicle being ridden
public class UIGameRunningCtr : MonoBehaviour
{
    /// <summary>
    /// These two fields are static, so they are shared by every instance and outlive this
    /// component.
    /// </summary>
    public static float errorDistance;
    public static float targetDistance;

    public float transCarProgress;
    public ElementsGeneratorCS.AllType transType;
    public float transProgress;

    public void UpdateTransCarProgressBar(float progress)
    {
        transCarProgress = progress;
    }

    public void UpdateTransProgressBar(ElementsGeneratorCS.AllType type, float progress)
    {
        transType = type;
        transProgress = progress;
    }

    public void SetActive(bool active)
    {
        gameObject.SetActive(active);
    }
}
