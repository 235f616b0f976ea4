/*
 * Counts a time down by the frame time and reads as true until it drops below zero, then as false
 * until setTimer rearms it.
 */
using UnityEngine;

public class Countdown : MonoBehaviour
{
    private bool alwaysRun;
    private float time;
    private bool active = false;

    public void setTimer(float t)
    {
        time = t;
        active = false;
    }

    // Update is called once per frame
    void Update()
    {
        // Counting pauses while the in-game script is missing or the game has not started, unless
        // SetAlwaysRun was called.
        if (ScriptManager.getInstance().hInGameScript == null || (!ScriptManager.getInstance().hInGameScript.isGameStart() && !alwaysRun))
            return;

        if (active)
            return;

        time -= Time.deltaTime;

        if (time < 0)
            active = true;
    }

    public void SetAlwaysRun()
    {
        alwaysRun = true;
    }

    public static implicit operator bool(Countdown countdown)
    {
        return !countdown.active;
    }
}
