/*
 * Drives the start and character select screens through clicks from a fresh save: each test loads
 * the scene, clicks buttons found by path with UICamera.Notify, reads UILabel texts and steps the
 * engine at 1/30 s. Model finds the role whose model is active under Player/MovePlayer, so tests
 * can check which character and clip are on show. The tests cover the boot screen, swiping between
 * roles, starting a run, unlocking by trials, diamonds or distance, levelling up, the side screens
 * and restarts.
 */
using UnityEngine;
using Xunit;

public class SelectScreenTests
{
    public SelectScreenTests()
    {
        Fresh.Player();
        Scene.Load();
    }

    static void Click(string path)
    {
        GameObject go = GameObject.Find(path);
        // Fails with the path as message when nothing by that name is active, since
        // GameObject.Find skips inactive objects.
        Assert.True(go, path + " is not on show");
        UICamera.Notify(go, "OnClick", null);
    }

    static bool Shown(string path) { return GameObject.Find(path) != null; }
    /// <summary>
    /// Text throws if the path is not on show, as Find then returns null.
    /// </summary>
    static string Text(string path) { return GameObject.Find(path).GetComponent<UILabel>().text; }

    static void Frames(int n)
    {
        // At 1/30 s, 15 frames are half a second.
        for (int i = 0; i < n; i++) Engine.Frame(1f / 30);
    }

    // The role whose model is on show, and its animation.
    static Animation Model(out string role)
    {
        Transform models = GameObject.Find("Player/MovePlayer").transform;
        for (int i = 0; i < models.childCount; i++)
            if (models.GetChild(i).GetChild(0).gameObject.activeInHierarchy) // the CharacterMsg model
            {
                role = models.GetChild(i).name;
                return models.GetChild(i).animation;
            }
        role = null;
        return null;
    }

    static string ShownRole()
    {
        string role;
        Model(out role);
        return role;
    }

    // The select screen opened on the given character, as the game does for the current one.
    static void OpenSelectOn(string characterId, string behaviourId)
    {
        // Loading the character first makes the select screen open on it.
        CharacterMgr.instance.LoadCharacterProperty(characterId, behaviourId);
        Click("start/btnStart");
    }

    [Fact]
    public void BootOpensTheStartScreenWhoseButtonShowsTheCurrentCharacter()
    {
        // Boot has handed ScriptManager the collider script on PlayerFrontCollider.
        Assert.Same(GameObject.Find("PlayerFrontCollider").GetComponent<PlayerColliderScript>(), ScriptManager.getInstance().hPlayerColliderScript);
        Assert.True(Shown("start/btnStart"));
        Assert.False(Shown("select"));

        Click("start/btnStart");

        Assert.False(Shown("start"));
        // A fresh save opens on Xuzheng_1 with 2000 gold, 4000 diamonds, level 1 with one heart, 3
        // missions and the role's voice.
        Assert.Equal("Xuzheng_1", ShownRole());
        Assert.Equal("徐峥", Text("select/left/role_info/name"));
        Assert.Equal("一路向前，囧途无阻", Text("select/left/role_info/info/instruction"));
        Assert.Equal(" + 5%", Text("select/left/role_info/ability/moneyValue"));
        Assert.Equal("自行车时间", Text("select/left/role_info/ability/propTime"));
        Assert.Equal("2000", Text("select/top_right/money/Label"));
        Assert.Equal("4000", Text("select/top_right/diamond/Label"));
        Assert.Equal("LV 1", Text("select/left/role_info/level/Label"));
        Assert.Equal("3", Text("select/bottom/mission/Label"));
        Assert.True(Shown("select/left/hearts/heart0"));
        Assert.False(Shown("select/left/hearts/heart1"));
        Assert.True(Shown("select/bottom/lvup"));
        Assert.Contains(SoundManagerCS.SoundType.Xuzheng_1, SoundManagerCS.Instence().playing);
    }

    [Fact]
    public void SwipingSwitchesTheCharacterThroughTheLeaveAndArriveMovesAndWrapsAround()
    {
        Click("start/btnStart");
        // A leftward swipe first plays left on the leaving role; 15 frames later Zhoudongyu_2
        // arrives, then settles into its queued idles with its name and 6000 unlock price shown.
        Program.Swipe(-100);
        Frames(1);
        string role;
        Assert.Equal("left", Model(out role).playingClip);
        Assert.Equal("Xuzheng_1", role);

        Frames(15);
        Assert.Equal("jumpInto", Model(out role).playingClip); // a woman slides in
        Assert.Equal("Zhoudongyu_2", role);
        Frames(15);
        Assert.Equal(new[] { "idle_3", "Idle_1" }, Model(out role).queuedClips);
        Assert.Equal("周冬雨", Text("select/left/role_info/name"));
        Assert.Equal("6000", Text("select/bottom/unlockMoney/Label"));

        // Swiping back brings Xuzheng_1 with jump_b, then missstep_b as the label updates.
        Program.Swipe(100);
        Frames(15);
        Assert.Equal("jump_b", Model(out role).playingClip); // a man drops in
        Assert.Equal("Xuzheng_1", role);
        Frames(15);
        Assert.Equal("missstep_b", Model(out role).playingClip);
        Assert.Equal("徐峥", Text("select/left/role_info/name"));
    }

    [Fact]
    public void StartRunsAnUnlockedCharacter()
    {
        Click("start/btnStart");
        // An unlocked role starts at once, swapping select for the running screen.
        Click("select/bottom/btnStart");

        Assert.True(InGameScriptCS.instance.isGameStart());
        Assert.False(Shown("select"));
        Assert.True(Shown("running"));
    }

    [Fact]
    public void ALockedCharacterRunsOnItsTrialsAndIsThenBoughtWithDiamonds()
    {
        OpenSelectOn("Xuzheng", "2");
        // The locked role offers 2 trials on a trial-styled button.
        Assert.Equal("2", Text("select/bottom/btnStart/trialNum"));
        Assert.Equal("ui_button_trial", GameObject.Find("select/bottom/btnStart").GetComponent<UIButton>().normalSprite);

        Click("select/bottom/btnStart");
        Assert.True(InGameScriptCS.instance.isGameStart());
        // Each run and restart to select spends a trial: 2, 1, then none, after which the count
        // hides and the unlock price shows in diamonds.
        MyApplication.i.RestartToSelect();
        Assert.Equal("1", Text("select/bottom/btnStart/trialNum"));
        Click("select/bottom/btnStart");
        MyApplication.i.RestartToSelect();
        Assert.False(CharacterMgr.instance.IsUnlocked());
        Assert.False(Shown("select/bottom/btnStart/trialNum"));
        Assert.Equal("ui_icon_diamond", GameObject.Find("select/bottom/unlockMoney/icon").GetComponent<UISprite>().spriteName);

        // Start no longer runs but asks to unlock for 3600; accepting leaves 4000 - 3600 = 400
        // diamonds and starts the run.
        Click("select/bottom/btnStart");
        Assert.False(InGameScriptCS.instance.isGameStart());
        Assert.Equal("马上解锁，只要3600星光币！", Text("tip/msg"));
        Click("tip/ok");

        Assert.True(CharacterMgr.instance.IsUnlocked());
        Assert.Equal(400, CharacterMgr.instance.GetDiamondNum());
        Assert.True(InGameScriptCS.instance.isGameStart());
    }

    [Fact]
    public void ALockedCharacterShortOfDiamondsStaysLocked()
    {
        OpenSelectOn("Xuzheng", "4");
        // The unlock goes to payment, logged unpaid, and leaves the diamond count and the lock as
        // they were.
        string log = Fresh.Log(() => Click("select/bottom/unlock"));

        Assert.Contains("unpaid", log);
        Assert.False(CharacterMgr.instance.IsUnlocked());
        Assert.Equal("4000", Text("select/top_right/diamond/Label"));
        Click("select/bottom/btnStart");
        Assert.False(InGameScriptCS.instance.isGameStart());
    }

    [Fact]
    public void TheLevelUpLayerBuysTheNextLevelWithGoldAndOffersTheGoldPackWhenShort()
    {
        // 10000 added to the 2000 start: level 2 costs 10000, leaving 2000, and adds a second
        // heart.
        CharacterMgr.instance.AddGold(10000);
        Click("start/btnStart");
        Click("select/bottom/lvup");
        Assert.Equal("10000", Text("levelup/buy/price"));
        Click("levelup/buy");

        Assert.Equal(2, CharacterMgr.instance.GetPlayerLevel());
        Assert.Equal("2000", Text("select/top_right/money/Label"));
        Assert.Equal("LV 2", Text("select/left/role_info/level/Label"));
        Assert.True(Shown("select/left/hearts/heart1"));
        Assert.False(Shown("select/left/hearts/heart2"));
        Assert.False(Shown("levelup"));

        Click("select/bottom/lvup");
        Assert.Equal("30000", Text("levelup/buy/price"));
        // Level 3 costs 30000; short of it, the buy offers the gold pack, logged unpaid, and
        // changes nothing while the layer stays open.
        string log = Fresh.Log(() => Click("levelup/buy"));
        Assert.Contains("金币包（6元）即可升级 unpaid", log);
        Assert.Equal(2, CharacterMgr.instance.GetPlayerLevel());
        Assert.Equal(2000, CharacterMgr.instance.GetGoldNum());
        Assert.True(Shown("levelup"));
    }

    [Fact]
    public void Zhoudongyu1IsForSaleOnlyAfter5000MetresToday()
    {
        OpenSelectOn("Zhoudongyu", "1");
        // The price reads as a distance record plus diamonds; with a record of 0 the tip refuses.
        Assert.Equal("5000米+400", Text("select/bottom/unlockMoney/Label"));
        Click("select/bottom/unlock");
        Assert.Contains("当前纪录:0米", Text("tip/msg"));
        Click("tip/ok");
        Assert.False(CharacterMgr.instance.IsUnlocked());

        // A 5200 m record passes, the unlock takes 400 of the 4000 diamonds and the level-up
        // button is shown.
        DistanceMgr.i.MaxDistance = 5200;
        Click("select/bottom/unlock");
        Assert.True(CharacterMgr.instance.IsUnlocked());
        Assert.Equal("3600", Text("select/top_right/diamond/Label"));
        Assert.True(Shown("select/bottom/lvup"));
    }

    [Fact]
    public void TheSelectButtonsOpenTheirScreensWhoseBackButtonsReturn()
    {
        Click("start/btnStart");
        // Each button swaps select for its screen, and back restores select with the same role;
        // prop and diamond add both open the shop.
        foreach (var (button, screen) in new[] { ("select/bottom/prop", "UI Root/shop"), ("select/top_right/diamond/add", "UI Root/shop"),
            ("select/left/role_info/bFixcar", "UI Root/fixcar"), ("select/bottom/mission", "UI Root/mission"), ("select/bottom/giftbag", "UI Root/giftbag") })
        {
            Click(button);
            Assert.True(Shown(screen), screen);
            Assert.False(Shown("select"));
            Click(screen + "/back");
            Assert.False(Shown(screen), screen);
            Assert.Equal("Xuzheng_1", ShownRole());
            Assert.True(Shown("select"));
        }
        Click("select/bottom/prop");
        // The prop button opens the shop on its prop goods.
        Assert.Equal(UIShopController.GoodsType.goods_prop, UIController.instance.hShopController.goodsType);
        Click("shop/back");

        Click("select/bottom/lvup");
        // Level-up opens over select rather than replacing it.
        Assert.True(Shown("levelup") && Shown("select"));
        Click("levelup/back");
        Assert.False(Shown("levelup"));

        // Back from select returns to start with no role model shown.
        Click("select/bottom/back");
        Assert.False(Shown("select"));
        Assert.True(Shown("start"));
        Assert.Null(ShownRole());
    }

    [Fact]
    public void RestartingResetsTheManagersAndOpensTheStartOrSelectScreen()
    {
        Click("start/btnStart");
        Click("select/bottom/btnStart");
        // Dirty state in several managers that a restart must reset.
        ControllerScriptCS.instance.lockAllControl();
        ControllerScriptCS.instance.currentLane = 1;
        AnimateKeyMgr.instance.keysNum = 3;
        PowerupsMainControllerCS.instance.activePowerups.Add("magnet");
        PlayerColliderScript.instance.reliveInfo = new PlayerColliderScript.ReliveInfo();
        UIController.instance.hGameRunningCtr.UpdateTransCarProgressBar(0.5f);
        PatchesRandomizerCS.instance.patchTypeQueue.push("stale");
        DataSave.SetInt(ExperienceMng.KEY_EXP_LEVEL, 3);

        // RestartToStart returns to the start screen and resets each of them: lane 0, no keys or
        // powerups, no relive info, an empty car bar, target distance 1500 and a queue whose front
        // is a known patch; scoreAddition reads 0.1 with experience level 3 saved.
        MyApplication.i.RestartToStart();

        Assert.True(Shown("start") && !Shown("running"));
        Assert.False(InGameScriptCS.instance.isGameStart());
        Assert.False(ControllerScriptCS.instance.isControlLocked);
        Assert.Equal(0, ControllerScriptCS.instance.currentLane);
        Assert.Equal(0, AnimateKeyMgr.instance.keysNum);
        Assert.Empty(PowerupsMainControllerCS.instance.activePowerups);
        Assert.Null(PlayerColliderScript.instance.reliveInfo);
        Assert.Equal(0, UIController.instance.hGameRunningCtr.transCarProgress);
        Assert.Equal(1500, UIGameRunningCtr.targetDistance);
        Assert.NotEqual("stale", PatchesRandomizerCS.instance.patchTypeQueue.front());
        Assert.True(PatchMgr.i.pathDatas.ContainsKey(PatchesRandomizerCS.instance.patchTypeQueue.front()));
        Assert.Equal(0.1f, ExperienceMng.Instance.scoreAddition);

        // RestartToSelect shows Xuzheng_1 playing idle_3 with its Animation enabled.
        MyApplication.i.RestartToSelect();
        string role;
        Animation model = Model(out role);
        Assert.True(Shown("select"));
        Assert.Equal("Xuzheng_1", role);
        Assert.Equal("idle_3", model.playingClip);
        Assert.True(model.enabled);
    }
}
