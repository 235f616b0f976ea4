/*
 * Lazily created singleton that resets the game to its starting state and then shows either the
 * select flow or the start layer. SetToOrigin clears results, transport, progress bars, keys and
 * powerups, then reinitialises the controller, path, patches, camera, checkpoints, generators and
 * currency in a fixed order.
 */
using UnityEngine;

public class MyApplication
{
    private static MyApplication _i;
    public static MyApplication i
    {
        get
        {
            if(_i == null)
            {
                _i = new MyApplication();
            }
            return _i;
        }
    }
 
    public void RestartToSelect()
    {
        // The reset runs before the start event and the idle animation, so they act on the cleared
        // state.
        SetToOrigin();

        UIController.instance.hStartController.UIStartEvent(null);
        AnimationMgr.instance.PlayAnimationByName("idle_3");
        AnimationMgr.instance.SetAnimationEnabled(true);
    }
    public void RestartToStart()
    {
        SetToOrigin();

        UIController.instance.ShowStartLayer();
    }
    /// <summary>
    /// Only stored here; nothing in this class reads it.
    /// </summary>
    private bool _immediateGame;
    public bool ImmediateGame
    {
        set { _immediateGame = value; }
        get { return _immediateGame; }
    }

    private void SetToOrigin()
    {
        ResultMgr.i.Init();

        AnimateTransMgr.i.Init();
        AnimateTransMgr.i.GetOffCurrentTrans();

        UIController.instance.hGameRunningCtr.UpdateTransCarProgressBar(0);
        UIController.instance.hGameRunningCtr.UpdateTransProgressBar(ElementsGeneratorCS.AllType.None, 0);

        AnimateKeyMgr.instance.ClearKeysNum();
        PowerupsMainControllerCS.instance.deactivateAllPowerups();

        //INIT
        ControllerScriptCS.instance.Init();
        RecycleAllElements.instance.Toggle();
        PathLengthMgr.GetInstance().Init();
        // The patch type queue is cleared before PatchesRandomizerCS.Init runs.
        PatchesRandomizerCS.instance.ClearPatchTypeQueue();
        CameraControllerCS.instance.Init();
        CheckPointsMainCS.instance.Init();
        PatchesRandomizerCS.instance.Init();
        ElementsGeneratorCS.instance.Init();
        RunForward.instance.Init();
        InGameScriptCS.instance.Init();
        ExperienceMng.Instance.UpdateExpLevel();
        ControllerScriptCS.instance.ForceFreshLane(true);
        PlayerColliderScript.instance.reliveInfo = null;

        AnimatePlayerController.i.Init();
        CurrencyMgr.i.Init();

        // Running-UI distances are reset to 5 and 1500 on every restart.
        UIGameRunningCtr.errorDistance = 5;
        UIGameRunningCtr.targetDistance = 1500;
    }
}
