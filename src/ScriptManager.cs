/*
 * Scene-wide access point: Awake stores the component as a static instance, runs the language,
 * property table, character list and patch manager initialisation, then caches sibling components
 * and two objects found by name. Other scripts reach shared controllers through getInstance, which
 * returns null until Awake has run; Countdown, for one, checks hInGameScript before counting.
 */
using UnityEngine;

public class ScriptManager : MonoBehaviour
{
    [HideInInspector]
    public ElementsGeneratorCS hElementsGenerator;
    [HideInInspector]
    public AnimateKeyMgr hAnimateKeyMgr;
    [HideInInspector]
    public ControllerScriptCS hControllerScript;
    [HideInInspector]
    public InGameScriptCS hInGameScript;
    [HideInInspector]
    public AnimateTrigger hAnimateTrigger;
    [HideInInspector]
    public AnimationMgr hAnimationMgr;
    [HideInInspector]
    public CheckPointsMainCS hCheckPointsMain;
    [HideInInspector]
    public Transform tPlayer;
    [HideInInspector]
    public PatchesRandomizerCS hPatchesRandomizer;
    [HideInInspector]
    public CameraViewController cameraViewController;
    [HideInInspector]
    public TunnelModeController hTunnelModeController;
    [HideInInspector]
    public PowerupsMainControllerCS hPowerupController;
    [HideInInspector]
    public PlayerColliderScript hPlayerColliderScript;

    private static ScriptManager instance;
    public static ScriptManager getInstance()
    {
        return instance;
    }

    void Awake()
    {
        // Set before the init calls below, so getInstance already returns this object while they
        // run.
        instance = this;

        //多语言初始化
        LangMgr.instance.Init();

        //加载属性表
        PlayerDataMgr.LoadPropertyTable();

        //角色列表初始化
        CharacterMgr.instance.Init();

        //路段管理类初始化
        PatchMgr.i.Init();

        //引用获取
        hElementsGenerator = (ElementsGeneratorCS)GetComponent(typeof(ElementsGeneratorCS));
        // Each GetComponent yields null when that component is missing from this GameObject, and
        // the field then stays null.
        hAnimateKeyMgr = (AnimateKeyMgr)GetComponent(typeof(AnimateKeyMgr));
        hControllerScript = (ControllerScriptCS)GetComponent(typeof(ControllerScriptCS));
        hInGameScript = (InGameScriptCS)GetComponent(typeof(InGameScriptCS));
        hAnimateTrigger = (AnimateTrigger)GetComponent(typeof(AnimateTrigger));
        hAnimationMgr = (AnimationMgr)GetComponent(typeof(AnimationMgr));
        hCheckPointsMain = (CheckPointsMainCS)GetComponent(typeof(CheckPointsMainCS));
        hPatchesRandomizer = (PatchesRandomizerCS)GetComponent(typeof(PatchesRandomizerCS));
        // GameObject.Find only finds active objects; if ViewRoot/CameraPath or PlayerFrontCollider
        // is absent, the GetComponent call throws.
        cameraViewController = (CameraViewController)GameObject.Find("ViewRoot/CameraPath").GetComponent(typeof(CameraViewController));
        hTunnelModeController = GetComponent<TunnelModeController>();
        hPowerupController = (PowerupsMainControllerCS)GetComponent(typeof(PowerupsMainControllerCS));
        hPlayerColliderScript = (PlayerColliderScript)GameObject.Find("PlayerFrontCollider").GetComponent(typeof(PlayerColliderScript));
        // tPlayer is this object's own transform, not one looked up by name.
        tPlayer = this.transform;
    }
}
