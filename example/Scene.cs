// The host's part of the game scene: the objects the scripts look up by name and by inspector
// field, built the way the Unity scene holds them. Used by the program and by the tests.
using UnityEngine;

public static class Scene
{
    // The select screen's models, in the order UISelectController.FreshUI names them.
    static readonly (CharacterProperty.CharacterId id, int behaviour, SoundManagerCS.SoundType sound)[] Roles =
    {
        (CharacterProperty.CharacterId.Xuzheng, 1, SoundManagerCS.SoundType.Xuzheng_1),
        (CharacterProperty.CharacterId.Xuzheng, 2, SoundManagerCS.SoundType.Xuzheng_2),
        (CharacterProperty.CharacterId.Xuzheng, 3, SoundManagerCS.SoundType.Xuzheng_3),
        (CharacterProperty.CharacterId.Xuzheng, 4, SoundManagerCS.SoundType.Xuzheng_4),
        (CharacterProperty.CharacterId.Huangbo, 1, SoundManagerCS.SoundType.Huangbo_1),
        (CharacterProperty.CharacterId.Huangbo, 2, SoundManagerCS.SoundType.Huangbo_2),
        (CharacterProperty.CharacterId.Huangbo, 3, SoundManagerCS.SoundType.Huangbo_3),
        (CharacterProperty.CharacterId.Huangbo, 4, SoundManagerCS.SoundType.Huangbo_4),
        (CharacterProperty.CharacterId.Girl, 1, SoundManagerCS.SoundType.Girl),
        (CharacterProperty.CharacterId.Shenminv, 1, SoundManagerCS.SoundType.Shenminv),
        (CharacterProperty.CharacterId.Zhoudongyu, 1, SoundManagerCS.SoundType.Zhoudongyu_1),
        (CharacterProperty.CharacterId.Zhoudongyu, 2, SoundManagerCS.SoundType.Zhoudongyu_2),
    };

    /// <summary>
    /// Walks the slash-separated path one name at a time, reusing a direct child of that name if
    /// one exists and creating it otherwise, and returns the last object. So Child(screen,
    /// "top_right/money/Label") creates three objects, and a later "top_right/money/add" reuses
    /// top_right and money and creates only add.
    /// </summary>
    static GameObject Child(GameObject parent, string path)
    {
        GameObject go = null;
        foreach (string name in path.Split('/'))
        {
            Transform found = parent.transform.FindChild(name);
            go = found ? found.gameObject : new GameObject(name);
            // A child that was found already has this parent; setting it again is needed only for
            // objects just created.
            go.transform.parent = parent.transform;
            parent = go;
        }
        return go;
    }

    /// <summary>
    /// Finds or creates the object at path and calls AddComponent on it, so each call puts another
    /// component there.
    /// </summary>
    static T Add<T>(GameObject parent, string path) where T : Component, new()
    {
        return Child(parent, path).AddComponent<T>();
    }

    // Hooks a button to a method, as NGUI's inspector does.
    static void OnClick(GameObject button, System.Action action)
    {
        // The lambda drops the clicked GameObject that the listener passes, because these handlers
        // take no argument. Each call adds one more handler, so hooking the same button twice runs
        // the action twice.
        UIEventListener.Get(button).onClick += go => action();
    }

    // Builds the scene and runs its first frame: the managers boot and the start screen opens.
    public static void Load()
    {
        Engine.Reset();

        // Every manager sits on the one Player object. ScriptManager is added only after
        // PlayerFrontCollider and ViewRoot/CameraPath exist.
        GameObject player = new GameObject("Player");
        player.AddComponent<ElementsGeneratorCS>();
        player.AddComponent<AnimateKeyMgr>();
        player.AddComponent<ControllerScriptCS>();
        player.AddComponent<InGameScriptCS>();
        player.AddComponent<AnimateTrigger>();
        player.AddComponent<AnimationMgr>();
        player.AddComponent<CheckPointsMainCS>();
        player.AddComponent<PatchesRandomizerCS>();
        player.AddComponent<TunnelModeController>();
        player.AddComponent<PowerupsMainControllerCS>();
        Child(player, "BlobShadowPlane").SetActive(false);
        // BuildSelect puts the role models under MovePlayer, and Program.Describe reads them
        // there.
        GameObject movePlayer = Child(player, "MovePlayer");
        GameObject frontCollider = new GameObject("PlayerFrontCollider");
        frontCollider.AddComponent<PlayerColliderScript>();
        Add<CameraViewController>(new GameObject("ViewRoot"), "CameraPath");
        player.AddComponent<ScriptManager>();

        GameObject ui = new GameObject("UI Root");
        GameObject start = Child(ui, "start");
        UIStartController startScreen = start.AddComponent<UIStartController>();
        startScreen.btnStart = Child(start, "btnStart");

        UISelectController select = BuildSelect(ui, movePlayer);

        GameObject tipPanel = Child(ui, "tip");
        NGUITip tip = tipPanel.AddComponent<NGUITip>();
        tip.labelMsg = Add<UILabel>(tipPanel, "msg");
        tip.labelOk = Add<UILabel>(tipPanel, "ok/Label");
        // NGUITip's handlers take the clicked object, so they go on onClick directly; handlers
        // without a parameter go through OnClick above.
        UIEventListener.Get(Child(tipPanel, "ok")).onClick += tip.UIClickOk;
        UIEventListener.Get(Child(tipPanel, "close")).onClick += tip.UIClickCancel;
        // The tip panel is hidden only after its children exist, so Describe skips it until
        // something shows it.
        tipPanel.SetActive(false);

        UIGameRunningCtr running = Add<UIGameRunningCtr>(ui, "running");
        Add<UILabel>(running.gameObject, "state").text = "跑酷中";
        UIPropsGiftBag2 giftBag = Add<UIPropsGiftBag2>(ui, "giftbag");
        OnClick(Child(giftBag.gameObject, "back"), giftBag.UIBack);
        UIFixCarFactory fixCar = Add<UIFixCarFactory>(ui, "fixcar");
        OnClick(Child(fixCar.gameObject, "back"), fixCar.UIBack);
        UILevelup levelUp = Add<UILevelup>(ui, "levelup");
        OnClick(Child(levelUp.gameObject, "back"), levelUp.UIBack);
        // The "buy" object created here for the price label is the one the next line reuses and
        // hooks to UIBuy.
        levelUp.labelPrice = Add<UILabel>(levelUp.gameObject, "buy/price");
        OnClick(Child(levelUp.gameObject, "buy"), levelUp.UIBuy);
        UIMission mission = Add<UIMission>(ui, "mission");
        OnClick(Child(mission.gameObject, "back"), mission.UIBack);
        UIShopController shop = Add<UIShopController>(ui, "shop");
        OnClick(Child(shop.gameObject, "back"), shop.UIBack);

        // The debug button and panel: hero mode makes the player's collider a trigger and its
        // renderer see-through.
        DebugBox debug = ui.AddComponent<DebugBox>();
        debug._ShowDebug = Child(ui, "debug");
        debug._DebugPanel = Child(ui, "debugPanel");
        // The collider goes on PlayerFrontCollider and the renderer on Player; Describe reads the
        // alpha of this Player renderer.
        debug._PlayerCollider = frontCollider.AddComponent<Collider>();
        debug._PlayerRenderer = player.AddComponent<Renderer>();
        // The debug camera starts inactive, so it stays out of GameObject.Find until cameraOn
        // activates it.
        debug.DebugCamera = new GameObject("DebugCamera");
        debug.DebugCamera.SetActive(false);
        OnClick(debug._ShowDebug, debug.ShowMenu);
        OnClick(Child(debug._DebugPanel, "hero"), debug.Hero);
        OnClick(Child(debug._DebugPanel, "xuzheng"), debug.XuZheng);
        OnClick(Child(debug._DebugPanel, "cameraOn"), debug.showDebugCamera);
        OnClick(Child(debug._DebugPanel, "cameraOff"), debug.closeDebugCamera);
        OnClick(Child(debug._DebugPanel, "close"), debug.ShowDebug);

        // UIController gets its references to every screen here, before the first frame runs.
        UIController controller = ui.AddComponent<UIController>();
        controller.hStartController = startScreen;
        controller.hSelectController = select;
        controller.hGameRunningCtr = running;
        controller.hUIPropsGiftBag2 = giftBag;
        controller.hFixCarFactory = fixCar;
        controller.hUILevelup = levelUp;
        controller.hUIMission = mission;
        controller.hShopController = shop;

        // A zero time step, so the boot frame runs without any time passing.
        Engine.Frame(0);
    }

    static UISelectController BuildSelect(GameObject ui, GameObject movePlayer)
    {
        GameObject screen = Child(ui, "select");
        // These labels get components at their paths but are not stored in any select field,
        // unlike the ones assigned below.
        foreach (string path in new[] { "left/role_info/ability/moneyValue", "left/role_info/name", "left/role_info/info/instruction",
            "top_right/money/Label", "top_right/diamond/Label", "left/role_info/level/Label" })
            Add<UILabel>(screen, path);
        foreach (string path in new[] { "top_right/diamond/add", "top_right/money/add", "left/role_info/bFixcar" })
            Child(screen, path);

        UISelectController select = screen.AddComponent<UISelectController>();
        select.labelAbility_propTime = Add<UILabel>(screen, "left/role_info/ability/propTime");
        select.labelAbility_PropTimeGain = Add<UILabel>(screen, "left/role_info/ability/propTimeGain");
        // Five heart sprites, each starting with the sprite name "ui_icon_heart".
        select.tHearts = new Transform[5];
        for (int i = 0; i < select.tHearts.Length; i++)
        {
            select.tHearts[i] = Add<UISprite>(screen, "left/hearts/heart" + i).transform;
            select.tHearts[i].GetComponent<UISprite>().spriteName = "ui_icon_heart";
        }

        select.btnStart = Child(screen, "bottom/btnStart");
        select.btnStart.AddComponent<UIButton>();
        select.btnStart.AddComponent<UIButtonScale>();
        select.btnStart.AddComponent<TweenScale>();
        select.btnStartLabel = Add<UILabel>(select.btnStart, "trialNum").gameObject;
        select.btnStartSprite = Add<UISprite>(select.btnStart, "Sprite").gameObject;
        select.LvupButton = Child(screen, "bottom/lvup");
        select.LvupMaxButton = Child(screen, "bottom/lvupMax");
        select.UnlockButton = Child(screen, "bottom/unlock");
        select.unlockMoneyParent = Child(screen, "bottom/unlockMoney");
        select.labelUnlockMoney = Add<UILabel>(select.unlockMoneyParent, "Label");
        select.spriteMoneyIcon = Add<UISprite>(select.unlockMoneyParent, "icon");
        select.btnPropsGiftBag = Child(screen, "bottom/giftbag");
        select.btnProp = Child(screen, "bottom/prop");
        select.buttonMission = Child(screen, "bottom/mission");
        select.labelMission = Add<UILabel>(select.buttonMission, "Label");
        select.playTween = screen.AddComponent<UIPlayTween>();
        select.hideRenderer = new Renderer[0];
        select.tTipShow = Child(screen, "tip").transform;
        OnClick(Child(screen, "bottom/back"), select.UIBack);

        select.MovePlayer = movePlayer;
        // The three arrays are sized from Roles and filled at the same index, so entry i of Model,
        // Qiang and tTipHide all belong to Roles[i].
        select.Model = new GameObject[Roles.Length];
        select.Qiang = new GameObject[Roles.Length];
        select.tTipHide = new Transform[Roles.Length];
        for (int i = 0; i < Roles.Length; i++)
        {
            // The name is the enum name, "_" and the behaviour number, the same form as
            // CharacterProperty.Key: (Huangbo, 3) gives "Huangbo_3".
            GameObject role = Child(movePlayer, Roles[i].id + "_" + Roles[i].behaviour);
            role.AddComponent<Animation>();
            // "model" is the first child created under the role, which makes it child 0, the one
            // Describe tests.
            CharacterMsg msg = Add<CharacterMsg>(role, "model");
            msg.characterId = Roles[i].id;
            // The numbers 1 to 4 in Roles match the values of the Behaviours enum, so the cast
            // names a real member.
            msg.behaviour = (CharacterProperty.Behaviours)Roles[i].behaviour;
            msg.soundType = Roles[i].sound;
            select.Model[i] = msg.gameObject;
            select.Qiang[i] = Child(role, "gun");
            select.tTipHide[i] = Child(role, "tip").transform;
            // Every role starts inactive, so no model is shown until one is activated.
            role.SetActive(false);
        }
        return select;
    }
}
