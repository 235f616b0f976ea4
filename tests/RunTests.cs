/*
 * Drives the running scene's triggers, pickups and effects frame by frame: the constructor loads
 * the scene from a fresh save and keeps the Player transform and ControllerScriptCS.instance, then
 * each test places objects along the x axis with At, moves the player and steps Engine.Frame, by
 * default 0.1 s a frame. Most checks read the controller flags a trigger sets, such as
 * isControlLocked, isOnLanche or isMenInBlackMode. Several tests disable and enable an object to
 * show that this rearms a trigger that has already fired.
 */
using UnityEngine;
using Xunit;

public class RunTests
{
    readonly Transform player;
    readonly ControllerScriptCS controller;

    public RunTests()
    {
        Fresh.Player();
        Scene.Load();
        player = GameObject.Find("Player").transform;
        controller = ControllerScriptCS.instance;
    }

    /// <summary>
    /// Steps the engine n times; at the default 0.1 s, Frames(10) is one second of game time.
    /// </summary>
    static void Frames(int n, float dt = 0.1f)
    {
        for (int i = 0; i < n; i++) Engine.Frame(dt);
    }

    /// <summary>
    /// Creates an empty object at (x, 0, 0), so its distance from a player moved along the x axis
    /// is just the difference in x.
    /// </summary>
    static GameObject At(string name, float x)
    {
        GameObject go = new GameObject(name);
        go.transform.position = new Vector3(x, 0, 0);
        return go;
    }

    [Fact]
    public void TheCableCarTriggerLocksThePlayerWhenFarThenSendsItAboardWhenNear()
    {
        // Trigger at x=10 with a far stage of 8 and a near stage of 2: the player's start is more
        // than 8 away, so the first frame changes nothing.
        DistanceTrigger trigger = At("lanche", 10).AddComponent<DistanceTrigger>();
        trigger.furthestDesireDistance = 8;
        trigger.nearestDesireDistance = 2;
        trigger.lancheM1 = At("m1", 12).transform;
        trigger.lancheM2 = At("m2", 40).transform;
        trigger.effect = At("ray", 10).transform;
        Frames(1);
        Assert.False(controller.isControlLocked);

        // At x=3, 7 away and inside the far stage, control locks and the controller takes both
        // cable car points and the effect as shexian, without boarding yet.
        player.position = new Vector3(3, 0, 0);
        Frames(1);
        Assert.True(controller.isControlLocked);
        Assert.Same(trigger.lancheM1, controller.lancheM1);
        Assert.Same(trigger.lancheM2, controller.lancheM2);
        Assert.Same(trigger.effect, controller.shexian);
        Assert.False(controller.isOnLanche);

        // At x=9, 1 away and inside the near stage, the player boards, lancheTriggerPos records
        // the trigger at x=10 and the trigger marks itself invalid.
        player.position = new Vector3(9, 0, 0);
        Frames(1);
        Assert.True(controller.isOnLanche);
        Assert.Equal(new Vector3(10, 0, 0), controller.lancheTriggerPos);
        Assert.True(trigger.bInvalid);
    }

    [Fact]
    public void ATriggerOnceTriggerLocksButSendsNothingAtTheNearStage()
    {
        // At x=5 the trigger is within 8 of the player's start, so one frame locks control; at the
        // near stage it goes invalid without boarding.
        DistanceTrigger trigger = At("lanche", 5).AddComponent<DistanceTrigger>();
        trigger.furthestDesireDistance = 8;
        trigger.nearestDesireDistance = 2;
        trigger.triggerOnce = true;
        Frames(1);
        Assert.True(controller.isControlLocked);
        player.position = new Vector3(5, 0, 0);
        Frames(1);
        Assert.True(trigger.bInvalid);
        Assert.False(controller.isOnLanche);
    }

    [Fact]
    public void TheGetOffTriggerFiresOnceUntilItIsEnabledAgain()
    {
        // Control is locked and the player put aboard first, so the get-off trigger at x=2, within
        // 3 of the player, has a ride to end: it unlocks, leaves the car and records its own
        // position.
        controller.lockAllControl();
        controller.OnTrigger(Vector3.zero);
        DistanceTrigger1 trigger = At("getoff", 2).AddComponent<DistanceTrigger1>();
        trigger.furthestDesireDistance = 3;
        Frames(1);
        Assert.False(controller.isOnLanche || controller.isControlLocked);
        Assert.Equal(new Vector3(2, 0, 0), controller.getOffTriggerPos);

        // Locked again, the spent trigger does nothing until a disable and enable rearms it.
        controller.lockAllControl();
        Frames(1);
        Assert.True(controller.isControlLocked);
        trigger.gameObject.SetActive(false);
        trigger.gameObject.SetActive(true);
        Frames(1);
        Assert.False(controller.isControlLocked);
    }

    [Fact]
    public void TheTriggerManagerDrivesItsTriggersAtTheDistanceItGives()
    {
        DistanceTriggerMgr mgr = new GameObject("mgr").AddComponent<DistanceTriggerMgr>();
        DistanceTrigger trigger = At("lanche", 10).AddComponent<DistanceTrigger>();
        Frames(1);
        // Disabled, the trigger is driven by the manager instead, which sets its far distance to
        // 11 and, the player being within 11 of x=10, locks control.
        trigger.enabled = false;
        mgr.AddDistanceTrigger(trigger, 11);
        Frames(1);
        Assert.Equal(11, trigger.furthestDesireDistance);
        Assert.True(controller.isControlLocked);
    }

    [Fact]
    public void TheDoubleJumpTriggerSetsTheJumpWhileThePlayerIsInside()
    {
        DoubleJumpToTrigger trigger = new GameObject("jump").AddComponent<DoubleJumpToTrigger>();
        trigger.pos1 = At("p1", 4).transform;
        trigger.pos2 = At("p2", 9).transform;
        Frames(1);
        // SendMessage calls the handlers with no collider argument; while inside, the controller
        // holds the jump flag and both target positions.
        trigger.SendMessage("OnTriggerEnter");
        Assert.True(controller.autoDoubleJumpTo);
        Assert.Equal(new Vector3(4, 0, 0), controller.autoDoubleJumpToPos1);
        Assert.Equal(new Vector3(9, 0, 0), controller.autoDoubleJumpToPos2);
        trigger.SendMessage("OnTriggerExit");
        Assert.False(controller.autoDoubleJumpTo);
    }

    [Fact]
    public void TheMenInBlackTriggerAsksForTheModeOnceWithinFiveMetres()
    {
        // Trigger at x=20: the start is farther than five metres, and at x=16, 4 away, the
        // controller enters the mode.
        GameObject trigger = At("mib", 20);
        trigger.AddComponent<MenInBlackModeTrigger>();
        Frames(1);
        Assert.False(controller.isMenInBlackMode);
        player.position = new Vector3(16, 0, 0);
        Frames(1);
        Assert.True(controller.isMenInBlackMode);

        // After Init clears the mode the trigger stays silent until it is disabled and enabled.
        controller.Init();
        Frames(1);
        Assert.False(controller.isMenInBlackMode);
        trigger.SetActive(false);
        trigger.SetActive(true);
        Frames(1);
        Assert.True(controller.isMenInBlackMode);
    }

    /// <summary>
    /// Returns the collider child of a prop whose MenInBlackPropType sits on the parent; the tests
    /// expect that parent, not the child, to be deactivated or recycled.
    /// </summary>
    static GameObject Prop(ElementsGeneratorCS.AllType type)
    {
        GameObject prop = new GameObject("prop");
        prop.AddComponent<MenInBlackPropType>().type = type;
        GameObject hit = new GameObject("collider");
        hit.transform.parent = prop.transform;
        return hit;
    }

    [Fact]
    public void ABulletKillsTheManInBlackIsCountedAndGoesBackToItsPool()
    {
        GameObject enemy = new GameObject("enemy");
        enemy.AddComponent<MenInBlackEnemy>();
        GameObject body = new GameObject("body");
        body.transform.parent = enemy.transform;
        body.AddComponent<MenInBlackColliderScript>();

        GameObject bullet = Prop(ElementsGeneratorCS.AllType.MenInBlack_PlayerBullet);
        // A bullet hit deactivates the enemy, counts the kill in ScoreMng and BI, plays the death
        // sound and returns the bullet's parent, deactivated, to pool 5002.
        body.SendMessage("OnCollisionEnter", new Collision(bullet));

        Assert.False(enemy.activeSelf);
        Assert.Equal(1, ScoreMng.Instance.killBlackManNum);
        Assert.Equal(1, BI.instance.getLocal(BI.Event.KillFromBullet));
        Assert.Contains(SoundManagerCS.SoundType.MenInBlackDie, SoundManagerCS.Instence().playing);
        Assert.False(bullet.transform.parent.gameObject.activeSelf);
        Assert.Contains(bullet.transform.parent, ElementsGeneratorCS.instance.GetElementPoolByKey("5002").recycled);
    }

    [Fact]
    public void OnlyBulletsAndBananasAreRecycledAndThePlayersOwnCollidersKillNobody()
    {
        MenInBlackColliderScript body = new GameObject("body").AddComponent<MenInBlackColliderScript>();
        body.transform.parent = new GameObject("enemy").AddComponent<MenInBlackEnemy>().transform;

        GameObject banana = Prop(ElementsGeneratorCS.AllType.MenInBlack_Banana);
        GameObject other = Prop(ElementsGeneratorCS.AllType.None);
        // A collider named PlayerFrontCollider with no prop type kills nobody, and its prop stays
        // active.
        other.name = "PlayerFrontCollider";
        body.SendMessage("OnCollisionEnter", new Collision(other));
        Assert.Equal(0, ScoreMng.Instance.killBlackManNum);
        Assert.True(other.transform.parent.gameObject.activeSelf);

        // A banana goes to pool 5004 while the bullet pool stays empty.
        body.SendMessage("OnCollisionEnter", new Collision(banana));
        Assert.Contains(banana.transform.parent, ElementsGeneratorCS.instance.GetElementPoolByKey("5004").recycled);
        Assert.Empty(ElementsGeneratorCS.instance.GetElementPoolByKey("5002").recycled);
    }

    [Fact]
    public void TheJumpGuideShowsItsUiForTheIntervalOfARunningGame()
    {
        GuideMgr mgr = new GameObject("guide").AddComponent<GuideMgr>();
        GameObject stepObject = new GameObject("jumpGuide");
        GuideJump step = stepObject.AddComponent<GuideJump>();
        step.ui = new GameObject("jumpUi");
        step.ui.SetActive(false);
        Frames(1);

        // SetGuide shows the step's UI at once.
        mgr.SetGuide(step);
        Assert.True(step.ui.activeSelf);
        Frames(40);
        Assert.Same(step, mgr.current); // the countdown waits for the run

        // Once running, 2 s leaves the step current and 4 s in all ends it and hides its UI, so
        // the interval lies between the two.
        InGameScriptCS.instance.launchGame();
        Frames(20);
        Assert.Same(step, mgr.current);
        Frames(20);
        Assert.Null(mgr.current);
        Assert.False(step.ui.activeSelf);
    }

    [Fact]
    public void ACountdownRunsOnlyInAGameUnlessAlwaysRun()
    {
        Countdown inGame = new GameObject("a").AddComponent<Countdown>();
        Countdown always = new GameObject("b").AddComponent<Countdown>();
        // Both get 0.5 s; in 10 frames, one second, outside a game only the always-run one expires
        // and is destroyed, which Unity's bool conversion of a destroyed component reports as
        // false.
        inGame.setTimer(0.5f);
        always.setTimer(0.5f);
        always.SetAlwaysRun();
        Frames(10);
        Assert.True(inGame);
        Assert.False(always);

        // In a running game the other expires too.
        InGameScriptCS.instance.launchGame();
        Frames(10);
        Assert.False(inGame);
    }

    [Fact]
    public void TheUiEffectsSparkleAndWarnOverFrames()
    {
        GameObject go = new GameObject("effect");
        UIEffect effect = go.AddComponent<UIEffect>();
        effect.lightSprite = go.AddComponent<UISprite>();
        effect.enemyWarning = new GameObject("warning");
        // Sparkle starts the light at alpha 0: after 3 frames it is 1, after 6 it is 0.4 with the
        // warning shown, after 9 the light is 0 and the warning hidden.
        effect.sparkle();
        effect.ShowEnemyWarning();
        Assert.Equal(0, effect.lightSprite.alpha);

        Frames(3);
        Assert.Equal(1f, effect.lightSprite.alpha);
        Frames(3);
        Assert.Equal(0.4f, effect.lightSprite.alpha, 3);
        Assert.True(effect.enemyWarning.activeSelf);
        Frames(3);
        Assert.Equal(0f, effect.lightSprite.alpha);
        Assert.False(effect.enemyWarning.activeSelf);
    }

    [Fact]
    public void TheCoverEffectsPlayTheirParticles()
    {
        GameObject go = new GameObject("cover");
        foreach (string name in new[] { "break", "cover", "relive" })
        {
            GameObject child = new GameObject(name);
            child.transform.parent = go.transform;
            child.AddComponent<ParticleSystem>();
        }
        new GameObject("flowMesh").transform.parent = go.transform;
        // The object sits at y=1, which the relive effect keeps.
        go.transform.position = new Vector3(0, 1, 0);
        CoverEffectController effect = go.AddComponent<CoverEffectController>();
        Frames(1);
        Transform t = go.transform;
        Assert.False(t.FindChild("flowMesh").gameObject.activeSelf);

        // Ghost start shows flowMesh and plays cover; ghost end hides flowMesh, stops and clears
        // cover and plays break.
        effect.StartGhostEffect();
        ParticleSystem cover = t.FindChild("cover").GetComponent<ParticleSystem>();
        Assert.True(t.FindChild("flowMesh").gameObject.activeSelf && cover.isPlaying);
        effect.EndGhostEffect();
        Assert.False(t.FindChild("flowMesh").gameObject.activeSelf || cover.isPlaying);
        Assert.Equal(0, cover.particleCount);
        Assert.True(t.FindChild("break").GetComponent<ParticleSystem>().isPlaying);

        // With a position the relive effect moves to its x and z at the object's y, so (5, 9, 7)
        // gives (5, 1, 7); without one it goes to the object's own position.
        effect.StartReliveEffect(new Vector3(5, 9, 7));
        Assert.Equal(new Vector3(5, 1, 7), t.FindChild("relive").position);
        effect.StartReliveEffect();
        Assert.Equal(new Vector3(0, 1, 0), t.FindChild("relive").position);
        Assert.True(t.FindChild("relive").GetComponent<ParticleSystem>().isPlaying);
    }

    [Fact]
    public void DelayDisableHidesItsObjectAfterItsTimeEachTimeItIsShown()
    {
        GameObject go = new GameObject("flash");
        go.SetActive(false);
        // Added while inactive and then shown, it hides the object after 0.5 s: active at 0.4 s,
        // hidden by 0.6 s; showing it again restarts the wait.
        go.AddComponent<DelayDisable>().fixedDisableTime = 0.5f;
        go.SetActive(true);
        Frames(4);
        Assert.True(go.activeSelf);
        Frames(2);
        Assert.False(go.activeSelf);
        go.SetActive(true);
        Frames(4);
        Assert.True(go.activeSelf);
    }

    [Fact]
    public void HighPhoneSettingKeepsOnlyTheGroupOfThisDevice()
    {
        HighPhoneSetting setting = new GameObject("quality").AddComponent<HighPhoneSetting>();
        // The null entry is passed over; each group is active only when it matches
        // iTools.isHighPhone().
        setting.HighObj = new[] { new GameObject("high"), null };
        setting.LowObj = new[] { new GameObject("low") };
        Frames(1);
        Assert.Equal(iTools.isHighPhone(), setting.HighObj[0].activeSelf);
        Assert.Equal(!iTools.isHighPhone(), setting.LowObj[0].activeSelf);
    }

    [Fact]
    public void ADistanceAnimationPlaysOnceNearThePlayerAfterItIsShownAgain()
    {
        GameObject go = At("passer", 30);
        go.SetActive(false);
        Animation anim = go.AddComponent<Animation>();
        DistanceAnimation da = go.AddComponent<DistanceAnimation>();
        da.anim = anim;
        da.idelName = new[] { "stand" };
        da.animName = "wave";
        da.distance = 10;
        da.soundType = SoundManagerCS.SoundType.Girl;
        // Shown with its settings in place, it plays the first idle clip at once.
        go.SetActive(true);
        Assert.Equal("stand", anim.playingClip);
        Frames(1);
        player.position = new Vector3(25, 0, 0);
        Frames(1);
        Assert.Equal("stand", anim.playingClip); // armed only by a disable, as a pooled object is

        // Back at the start, 30 away, a disable and enable arms it without playing; at x=25, 5
        // inside the distance of 10, it plays wave and the girl sound.
        player.position = Vector3.zero;
        go.SetActive(false);
        go.SetActive(true);
        Frames(1);
        Assert.Equal("stand", anim.playingClip);
        player.position = new Vector3(25, 0, 0);
        Frames(1);
        Assert.Equal("wave", anim.playingClip);
        Assert.Contains(SoundManagerCS.SoundType.Girl, SoundManagerCS.Instence().playing);

        // Having fired, it leaves a replayed idle clip alone.
        anim.Play("stand");
        Frames(1);
        Assert.Equal("stand", anim.playingClip);
    }

    [Fact]
    public void TheDebugPanelTogglesAndSwitchesTheHeroMode()
    {
        Collider collider = GameObject.Find("PlayerFrontCollider").GetComponent<Collider>();
        Renderer renderer = player.GetComponent<Renderer>();
        // Buttons are clicked through UICamera.Notify on objects found by path.
        System.Action<string> click = path => UICamera.Notify(GameObject.Find(path), "OnClick", null);
        Assert.True(GameObject.Find("debug") && !GameObject.Find("debugPanel"));
        click("debug");
        Assert.True(!GameObject.Find("debug") && GameObject.Find("debugPanel"));

        // Hero mode makes the front collider a trigger and the player half transparent; the
        // xuzheng button restores both.
        click("debugPanel/hero");
        Assert.True(collider.isTrigger);
        Assert.Equal(0.5f, renderer.material.color.a);
        click("debugPanel/xuzheng");
        Assert.False(collider.isTrigger);
        Assert.Equal(1f, renderer.material.color.a);

        Assert.False(GameObject.Find("DebugCamera"));
        // The camera buttons create and remove DebugCamera; close swaps the panel back for the
        // debug button.
        click("debugPanel/cameraOn");
        Assert.True(GameObject.Find("DebugCamera"));
        click("debugPanel/cameraOff");
        Assert.False(GameObject.Find("DebugCamera"));
        click("debugPanel/close");
        Assert.True(GameObject.Find("debug") && !GameObject.Find("debugPanel"));

        GameObject text = new GameObject("text");
        text.AddComponent<TextMesh>();
        // SetText3dContent writes its string into the object's TextMesh.
        new GameObject("debugcs").AddComponent<DebugCS>().SetText3dContent(text, "hp 3");
        Assert.Equal("hp 3", text.GetComponent<TextMesh>().text);
    }
}
