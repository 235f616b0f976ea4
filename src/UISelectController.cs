/*
 * Runs the character-select screen. It shows one entry of the Model array, lets the player cycle
 * through the entries by swipe or by ChangeLeft/ChangeRight, and keeps the labels, hearts and
 * buttons in step with whatever CharacterMgr currently holds. A switch is a small state machine
 * stepped in Update: the old model slides back, showModel swaps in the next one and reloads its
 * properties into CharacterMgr, and then the new model drops or moves in before the state returns
 * to Idle, where swipes are accepted again. The start button either uses up a free trial, runs a
 * shop purchase to unlock the character, or launches directly, and each of these launch paths ends
 * in StartGame. Other screens reopen this one through SetActive(bool) rather than the plain
 * GameObject call, because that method also re-picks the model and re-tints the hideRenderer
 * materials.
 */
using UnityEngine;
using System.Collections.Generic;

public class UISelectController : MonoBehaviour {
    public const string SPRITE_GOLD_ICON = "ui_icon_coin";
    public const string SPRITE_DIAMOND_ICON = "ui_icon_diamond";

    private UILabel labelAbility_money;
    private UILabel labelAbility_moneyValue;
    public UILabel labelAbility_propTime;
    public UILabel labelAbility_PropTimeGain;
    private UILabel labelPersonInstruction;
    private UILabel labelPersonName;
    private UILabel labelLevel;
    public GameObject btnStart;
    public GameObject LvupButton;
    public GameObject UnlockButton;
    public GameObject btnPropsGiftBag;
    public GameObject btnStartLabel;
	public GameObject btnStartSprite;
    public GameObject LvupMaxButton;
    public GameObject btnProp;
    /// <summary>
    /// Heart icons, one per point of Hp; FreshUI shows the first Hp entries and hides the rest.
    /// </summary>
    public Transform[] tHearts;

    private UILabel labelMoneyNum;
    private UILabel labelDiamondNum;

    /// <summary>
    /// One anchor per entry of Model, at the same index; showModel moves tTipShow onto the anchor
    /// of the model being shown.
    /// </summary>
    public Transform[] tTipHide;
    public Transform tTipShow;

    private GameObject btnShopUpCoin;
    private GameObject btnShopUpRMB;
    /// <summary>
    /// Index of the last model that spoke, so showModel plays the talk line only when the index
    /// changes; -1 means none, so the next model shown always talks.
    /// </summary>
    private int oldTalkNum = -1;
    private InGameScriptCS hInGameScript;
    /// <summary>
    /// Model and Qiang are parallel arrays: index i of each belongs to the same character, and
    /// every index used on Model is also used on Qiang and tTipHide.
    /// </summary>
    public GameObject[] Model;
    public GameObject[] Qiang;
    private GameObject ModelAnim;
    /// <summary>
    /// Phase of a model switch: Idle accepts swipes and cycles idle animations, OldOut moves the
    /// current model away, and NewIn brings the next model into place.
    /// </summary>
    private enum ModelMoveState
    {
        Idle = 0,
        OldOut = 1,
        NewIn = 2,
    }
    private int CurrentlyModelNum;
    /// <summary>
    /// Target index chosen by switchModel, already wrapped into range, and consumed by Update once
    /// the old model has left.
    /// </summary>
    private int NextModelNum;
    /// <summary>
    /// Transform moved during a switch; the selected model is expected to sit under it, so moving
    /// it carries the model.
    /// </summary>
    public GameObject MovePlayer;
    public GameObject unlockMoneyParent;
    public UILabel labelUnlockMoney;
    public UISprite spriteMoneyIcon;
    public GameObject buttonMission;
    public UILabel labelMission;
    public UIPlayTween playTween;
	private bool isFemale = false;
    private Countdown cd;//播放登场动作后返回通用动作的计数器
    private float idleRandomTime = 10;

    /// <summary>
    /// Renderers whose shared material colour is darkened while the screen is open and lightened
    /// when it closes.
    /// </summary>
    public Renderer[] hideRenderer;

	private ModelMoveState hModelMoveState;

    /// <summary>
    /// Looks up the labels by fixed child paths under this transform, so renaming or moving those
    /// children in the hierarchy breaks these lookups. Start ends by deactivating the screen, so
    /// the screen stays hidden until something calls SetActive(true).
    /// </summary>
    void Start()
    {
        hInGameScript = ScriptManager.getInstance().hInGameScript;
        labelAbility_moneyValue = (UILabel)transform.FindChild("left/role_info/ability/moneyValue").GetComponent(typeof(UILabel));
        labelPersonName = (UILabel)transform.FindChild("left/role_info/name").GetComponent(typeof(UILabel));
        labelPersonInstruction = (UILabel)transform.FindChild("left/role_info/info/instruction").GetComponent(typeof(UILabel));
        labelMoneyNum = (UILabel)transform.FindChild("top_right/money/Label").GetComponent(typeof(UILabel));
        labelDiamondNum = (UILabel)transform.FindChild("top_right/diamond/Label").GetComponent(typeof(UILabel));
        labelLevel = (UILabel)transform.FindChild("left/role_info/level/Label").GetComponent(typeof(UILabel));
        btnShopUpRMB = transform.FindChild("top_right/diamond/add").gameObject;
        btnShopUpCoin = transform.FindChild("top_right/money/add").gameObject;
        GameObject bFixCar = transform.FindChild("left/role_info/bFixcar").gameObject;

        UIEventListener.Get(btnStart).onClick += UIStartEvent;
        UIEventListener.Get(LvupButton).onClick += UIClickLvUpBtn;
        // Level-up and unlock share one handler, which decides between the two from the current
        // character's unlock state.
        UIEventListener.Get(UnlockButton).onClick += UIClickLvUpBtn;
        UIEventListener.Get(btnShopUpRMB).onClick += UIClickShopRMB;
        // Both currency add buttons open the same shop page.
        UIEventListener.Get(btnShopUpCoin).onClick += UIClickShopRMB;
        UIEventListener.Get(btnProp).onClick += UIClickShopBtn;
        UIEventListener.Get(bFixCar).onClick += UIClickFixCarBtn;
        UIEventListener.Get(buttonMission).onClick += UIClickMissionBtn;
        UIEventListener.Get(btnPropsGiftBag).onClick += UIClickPropsGiftBag;


        for (int i = 1; i < tHearts.Length; i++)//初期默认生命值为1个
        {
            tHearts[i].gameObject.SetActive(false);
        }


        // Deactivation happens before the countdown is added; AddComponent still works on an
        // inactive object.
        this.gameObject.SetActive(false);
        cd = gameObject.AddComponent<Countdown>();
        cd.SetAlwaysRun();
        // A short first delay, so the idle animation variant in Update fires soon after the screen
        // first goes Idle.
        cd.setTimer(0.1f);

        // The gift-bag button stays hidden once the "firsttimebuy" preference key exists;
        // SetActive(true) checks the same key each time the screen reopens.
        if (PlayerPrefs.HasKey("firsttimebuy"))
        {
            btnPropsGiftBag.SetActive(false);
        }
    }

    /// <summary>
    /// Hides every UI layer, opens the gift-bag screen, and brings back the selector layer from
    /// that screen's callback.
    /// </summary>
    public void UIClickPropsGiftBag(GameObject go)
    {
        UIController.instance.HideAll();
        UIController.instance.hUIPropsGiftBag2.Show(new UIPropsGiftBag2.CallBack(() =>
        {
            UIController.instance.ShowSelectorLayer();
        }));
    }
    /// <summary>
    /// Each time the object is enabled, any switch left half finished is abandoned, so swipes work
    /// at once.
    /// </summary>
    void OnEnable()
    {
        hModelMoveState = ModelMoveState.Idle;
    }

    /// <summary>
    /// Closes this screen through SetActive(false) and reopens it through SetActive(true) in the
    /// callback, so returning re-runs model selection and re-tinting.
    /// </summary>
    public void UIClickFixCarBtn(GameObject button)
    {
        this.SetActive(false);
        UIController.instance.hFixCarFactory.Show(new UIFixCarFactory.CallBack(delegate()
        {
            this.SetActive(true);
        }));
    }

    /// <summary>
    /// Uses NextModelNum, not CurrentlyModelNum, because it runs right after switchModel, before
    /// Update has copied the target into CurrentlyModelNum. The labels are not refreshed here;
    /// FreshUI runs later from showModel.
    /// </summary>
    private void ForceRefreshCharacterData()
    {
        CharacterMsg charactemsg = (CharacterMsg)Model[NextModelNum].GetComponent(typeof(CharacterMsg));
        CharacterMgr.instance.LoadCharacterProperty(charactemsg.GetCharacterId(), charactemsg.GetBehaviourId());
    }

    public void ChangeLeft()
    {
        switchModel(-1);
        ForceRefreshCharacterData();
    }

    public void ChangeRight()
    {
        switchModel(1);
        ForceRefreshCharacterData();
    }
    /// <summary>
    /// Wraps the index at both ends. With 4 models, current 3 plus 1 gives 4, which wraps to 0;
    /// current 0 minus 1 gives -1, which wraps to 3. Setting OldOut also blocks further swipes in
    /// OnGUI until the switch ends.
    /// </summary>
    private void switchModel(int direction)
    {
        hModelMoveState = ModelMoveState.OldOut;
        NextModelNum = CurrentlyModelNum + direction;
        if (NextModelNum >= Model.Length)
        {
            NextModelNum = 0;
        }
        else if (NextModelNum < 0)
        {
            NextModelNum = Model.Length - 1;
        }
        SoundManagerCS.Instence().stopAllSounds();

        if (playTween != null)
        {
            playTween.Play(true);
        }
    }
    /// <summary>
    /// Activates only the chosen model, gives it the name "zu" (every other model gets "temp"), and
    /// deactivates the parents of the other models. It then makes the chosen model's parent the
    /// animated object that AnimationMgr and GameFind refer to. num must be a valid index, or
    /// ModelAnim keeps its previous value.
    /// </summary>
    public void showModel(int num)//选人界面显示人物
    {
        for (int i = 0; i < Model.Length; i++)
        {
            if (i == num)
            {
                Model[i].SetActive(true);
                Model[i].name = "zu";
                tTipShow.position = tTipHide[i].position;//不同人物的弹提示框提升

                ModelAnim = Model[i].transform.parent.gameObject;//获得前面的父物体


                // The gun registered with GameFind is switched to the one paired with this model
                // and starts hidden.
                if (Qiang[i])
                {
                    GameFind.instance.tPlayerGun = Qiang[i].transform;
                    GameFind.instance.tPlayerGun.gameObject.SetActive(false);//隐藏枪支
                }
                else
                {
                    Debug.LogError("Qiang error");
                }
            }
            else
            {
                Model[i].SetActive(false);
                Model[i].name = "temp";

                Model[i].transform.parent.gameObject.SetActive(false);
            }

        }
        GameFind.instance.BlobShadowPlane.SetActive(true);
        // Toggling the parent off and on restarts it, even when it was already active, before the
        // idle animation plays.
        ModelAnim.SetActive(false); ModelAnim.SetActive(true);

        ModelAnim.animation.Play("Idle_1");

        // Loading this model's ids into CharacterMgr has to come before FreshUI, which reads every
        // label value from CharacterMgr.
        CharacterMsg charactemsg = (CharacterMsg)Model[num].GetComponent(typeof(CharacterMsg));
        CharacterMgr.instance.LoadCharacterProperty(charactemsg.GetCharacterId(), charactemsg.GetBehaviourId());
        if (oldTalkNum != num)//避免不停插嘴
        {
            oldTalkNum = num;
            charactemsg.PlayerTalk();
        }
        AnimationMgr.instance.aPlayer = ModelAnim.animation;


        GameFind.instance.tPlayerAnimation = ModelAnim.transform;

        FreshUI();
    }

    #region 手指左右滑动切换人物
    private Vector2 first = Vector2.zero;
    private Vector2 second = Vector2.zero;
    /// <summary>
    /// Detects horizontal swipes from raw GUI mouse events. A swipe counts only while no switch is
    /// running and the pointer is not over an NGUI object, so button taps never change the model.
    /// </summary>
    void OnGUI()
    {
        if (hModelMoveState != ModelMoveState.Idle) return;
        if (UICamera.hoveredObject != null) return;//还是要忽略按钮的

        if (Event.current.type == EventType.MouseDown)
        {
            first = Event.current.mousePosition;
        }
        if (Event.current.type == EventType.MouseUp)
        {
            // first equal to Vector2.zero means no press has been recorded; it is reset only after
            // a swipe that triggers.
            if (first != Vector2.zero)
            {
                second = Event.current.mousePosition;

                // A swipe needs more than 5 pixels of horizontal travel. A press at x=100 released
                // at 108 switches right; a release at 103 does nothing, and first keeps its value.
                if (second.x > first.x && second.x - 5 > first.x)
                {//向右滑
                    ChangeRight();
                    first = Vector2.zero;
                }
                if (second.x < first.x && second.x + 5 < first.x)
                {
                    ChangeLeft();
                    first = Vector2.zero;
                }
            }
        }
    }
    #endregion


    // Update is called once per frame
    void Update()
    {
        // Advances the switch state machine one frame at a time; the motion is scaled by
        // Time.deltaTime, so the speed does not depend on frame rate.
        switch (hModelMoveState)
        {
		case ModelMoveState.Idle:
            // While Idle, once the countdown reports false, the alternate idle clip plays once,
            // the normal idle is queued after it, and the countdown is armed again with
            // idleRandomTime.
            if (cd == false)
            {
                ModelAnim.animation.Play("idle_3");
                ModelAnim.animation.PlayQueued("Idle_1");
                cd.setTimer(idleRandomTime);
            }
            break;
		case ModelMoveState.OldOut:
            ModelAnim.animation.Play("left");
            // Moves back at 5 units per second; starting from z=0, the limit of z>2 is reached
            // after about 0.4 seconds.
            MovePlayer.transform.localPosition += new Vector3(0, 0, Time.deltaTime * 5);
            // Copied every frame of the phase, so CurrentlyModelNum already holds the new index
            // before showModel runs.
            CurrentlyModelNum = NextModelNum;

            // The switch also goes ahead when every model is inactive, for example after UIBack
            // has turned them all off.
            if (MovePlayer.transform.localPosition.z > 2 || isAllModelClose())
            {
                // The new model starts 3.8 units up. When CharacterMgr, now loaded by showModel,
                // reports the behaviour sex "female", a different start point is used instead, and
                // NewIn takes a different entry path for it.
                MovePlayer.transform.localPosition = new Vector3(0, 3.8f, 0.0f);
                showModel(NextModelNum);
                if (CharacterMgr.instance.GetBehavioursex().ToLower().CompareTo("female") == 0)
                {
                    isFemale = true;
                    MovePlayer.transform.localPosition = new Vector3(1.695923f, 3.058604f, 2.944944f);
                }
                else
                {
                    isFemale = false;
                }
                hModelMoveState = ModelMoveState.NewIn;
                ModelAnim.animation.Play("jump_b");
            }
            break;
		case ModelMoveState.NewIn:
            {
				if (isFemale) {

					// Moves straight to the origin at 10 units per second; the exact comparison
					// with Vector3.zero below succeeds because MoveTowards lands exactly on the
					// target once it is within one step.
					MovePlayer.transform.localPosition=Vector3.MoveTowards(MovePlayer.transform.localPosition,Vector3.zero,Time.deltaTime*10);
					if(!ModelAnim.animation.IsPlaying("jumpInto")){
						ModelAnim.animation.Play("jumpInto");
					}
					if(MovePlayer.transform.localPosition==Vector3.zero){
						ModelAnim.animation.PlayQueued("idle_3");
						ModelAnim.animation.PlayQueued("Idle_1");
						cd.setTimer(10);
						hModelMoveState = ModelMoveState.Idle;
					}
				} else {
					// Drops at 10 units per second; from y=3.8 the model reaches the ground after
					// about 0.38 seconds, and the stumble clip starts crossfading once y falls to
					// 1.8.
					MovePlayer.transform.localPosition -= new Vector3(0, Time.deltaTime * 10, 0);
					if (MovePlayer.transform.localPosition.y <= 1.8f)
					{
						ModelAnim.animation.CrossFade("missstep_b",0.2f);
					}
					if (MovePlayer.transform.localPosition.y <= 0)
					{

						// Snapping to zero removes the overshoot of the last frame before control
						// returns to Idle.
						MovePlayer.transform.localPosition = new Vector3(0, 0, 0);
						hModelMoveState = ModelMoveState.Idle;

						ModelAnim.animation.PlayQueued("idle_3");
						ModelAnim.animation.PlayQueued("Idle_1");
						cd.setTimer(10);
					}
				}

            }
            break;
        }
    }

    /// <summary>
    /// Returns true only when no model is active, and also when Model is empty.
    /// </summary>
    public bool isAllModelClose()
    {
        bool isClose = true;
        for (int i = 0; i < Model.Length; i++)
        {
            if (Model[i].activeSelf)
            {
                isClose = false;
            }
        }
        return isClose;
    }

    /// <summary>
    /// Handles the start button. A locked character with free trials left spends one trial and
    /// starts at once. A locked character with none left goes through the purchase flow, which
    /// unlocks, shows a toast and starts only from the purchase callback. An unlocked character
    /// starts directly.
    /// </summary>
    private void UIStartEvent(GameObject gameobject)//开始的入口
    {
        if (CharacterMgr.instance.IsUnlocked() == false)//点击开始时是不是已经解锁，如果没有先检查一下免费次数
        {
            if (CharacterFreeTrial.instance.GetFreeTrialNum(CharacterMgr.instance.GetCharacterId(), CharacterMgr.instance.GetBehaviourId()) > 0)
            {
                CharacterFreeTrial.instance.AddFreeTrialNum(CharacterMgr.instance.GetCharacterId(), CharacterMgr.instance.GetBehaviourId(), -1);
                StartGame();
                return;
            }
            else
            {//非试玩状态下，未解锁，尝试解锁
                UnLockCharacterAndStartGame(delegate()
                {
                    CharacterMgr.instance.UnLockCurrentCharacter();
                    Toast.makeText(LocalLang.UNLOCK_SUC, 2).show();
                    StartGame();
                });
            }
        }
        else
        {
            StartGame();
        }
    }

    /// <summary>
    /// Makes sure a model is on screen before launching. When all models are off it picks the one
    /// matching CharacterMgr; otherwise it redisplays the current one. It then closes the screen,
    /// which also resets MovePlayer and the material tint.
    /// </summary>
    public void StartGame()
    {
        if (isAllModelClose())
        {
            showModel(GetShowModelIndex());
        }
        else
        {
            showModel(CurrentlyModelNum);
        }
        BI.instance.LogEvent("StartGame", "" + CurrentlyModelNum);
        SoundManagerCS.Instence().stopAllSounds();
        UIController.instance.hUILevelup.SetActive(false);
        hInGameScript.launchGame();
        this.SetActive(false);
    }

    public void UIPropEvent()
    {
        UIController.instance.hUILevelup.SetActive(false);
        Debuger.Log("click the prop button");
    }
    #region 提升生命值的内容
    /// <summary>
    /// For an unlocked character this opens the level-up layer. For a locked one it runs the
    /// purchase flow and, when the purchase succeeds, unlocks the character and refreshes the
    /// labels without starting the game.
    /// </summary>
    public void UIClickLvUpBtn(GameObject gameobject)
    {
        if (CharacterMgr.instance.IsUnlocked())
        {
            UIController.instance.ShowLvUpLayer();
        }
        else
        {
            UnLockCharacter(delegate()
            {
                CharacterMgr.instance.UnLockCurrentCharacter();
                Toast.makeText(LocalLang.UNLOCK_SUC, 2).show();
                FreshUI();
            });
        }
    }

    //解锁当前角色
    public delegate void UnLock();
    /// <summary>
    /// Does nothing when the current behaviour has no shop item. For Zhoudongyu_1, while the best
    /// distance is under 5000, it shows the distance requirement and returns before any purchase.
    /// Otherwise unLockCall runs only from the purchase feedback callback.
    /// </summary>
    private void UnLockCharacter(UnLock unLockCall)
    {
        ShopItem shopItem = ShopMgr.instance.GetShopItemById(CharacterMgr.instance.GetBehaviourShopId());
        if (shopItem == null) return;

        if (CharacterMgr.instance.IsZhoudongyu_1 && DistanceMgr.i.MaxDistance < 5000)
        {
            string contentTriger = "今日最远纪录达到{0}米，即可\n以超低价解锁杀马特，踏上艳遇之旅！\n当前纪录:{1}米";
            NGUITip.i.AlertMsg(string.Format(contentTriger, 5000, DistanceMgr.i.MaxDistance), LocalLang.OK, null);
            return;
        }

        shopItem.Afford(string.Empty, GetUnLockCommonContent(shopItem), null, new ShopMgr.FeedBackDelegate(() =>
        {
            unLockCall();
        }));
    }

    //解锁当前角色，并开始游戏
    private void UnLockCharacterAndStartGame(UnLock unLockCall)
    {
        ShopItem shopItem = ShopMgr.instance.GetShopItemById(CharacterMgr.instance.GetBehaviourShopId());
        if (shopItem == null) return;

        // The same distance gate as in UnLockCharacter, checked before any price prompt.
        if (CharacterMgr.instance.IsZhoudongyu_1 && DistanceMgr.i.MaxDistance < 5000)
        {
            string contentTriger = "今日最远纪录达到{0}米，即可\n以超低价解锁杀马特，踏上艳遇之旅！\n当前纪录:{1}米";
            NGUITip.i.AlertMsg(string.Format(contentTriger, 5000, DistanceMgr.i.MaxDistance), LocalLang.OK, null);
            return;
        }


        // When the item can be bought directly, the purchase starts only after the player confirms
        // the price alert. Otherwise the purchase flow starts at once.
        if (shopItem.isAbleBuyDirectly())
        {
            NGUITip.i.AlertMsg(string.Format("马上解锁，只要{0}星光币！", shopItem.GetPriceShowed()), LocalLang.OK, new BtnClickCall((param) =>
            {
                shopItem.Afford(string.Empty, GetUnLockCommonContent(shopItem), null, new ShopMgr.FeedBackDelegate(() =>
                {
                    unLockCall();
                }));
            }), null);
        }
        else
        {
            shopItem.Afford(string.Empty, GetUnLockCommonContent(shopItem), null, new ShopMgr.FeedBackDelegate(() =>
            {
                unLockCall();
            }));
        }
    }

    /// <summary>
    /// Builds the message from the item referenced by shopItem.optionId, not from shopItem itself,
    /// for both the name and the displayed price.
    /// </summary>
    private string GetUnLockCommonContent(ShopItem shopItem)
    {
        return string.Format(LocalLang.UNLOCK_COMMON, ShopMgr.instance.GetShopItemById(shopItem.optionId).name,
            ShopMgr.instance.GetShopItemById(shopItem.optionId).GetPriceShowed());
    }
    private string GetUnLockSpecialContent(ShopItem shopItem)
    {
        return string.Format(LocalLang.UNLOCK_SPECIAL, ShopMgr.instance.GetShopItemById(shopItem.optionId).price.price_diamond);
    }

    #endregion

    public void UIClickShopBtn(GameObject gameobject)
    {
        SoundManagerCS.Instence().stopAllSounds();
        // The displayed model's parent is deactivated before the shop opens; the next showModel
        // call reactivates it.
        ModelAnim.SetActive(false);
        UIController.instance.ShowShopLayer(UIShopController.GoodsType.goods_prop);
    }

    public void UIClickShopRMB(GameObject gameobject)
    {
        SoundManagerCS.Instence().stopAllSounds();
        ModelAnim.SetActive(false);
        UIController.instance.ShowShopLayer(UIShopController.GoodsType.goods_rmb);
    }

    /// <summary>
    /// With every model turned off, isAllModelClose becomes true, so a later StartGame picks the
    /// model from CharacterMgr again.
    /// </summary>
    public void UIBack()
    {
        SoundManagerCS.Instence().stopAllSounds();
        for (int i = 0; i < Model.Length; i++)
        {
            Model[i].SetActive(false);
        }
        UIController.instance.ShowStartLayer();
    }

    public void UIClickMissionBtn(GameObject go)
    {
        SetActive(false);
        // The mission screen's state is set before the screen is activated, so it comes up already
        // in that state.
        UIController.instance.hUIMission.CurState = InGameScriptCS.GameState.GameStart;
        UIController.instance.hUIMission.SetActive(true);

    }
    /// <summary>
    /// Entry and exit point of the screen. Opening activates the object first, clears oldTalkNum so
    /// the model speaks again, shows the model matching CharacterMgr, turns the player transform to
    /// a fixed angle when GameFind holds one, darkens the hideRenderer materials to a darker grey,
    /// and re-applies the gift-bag check. Closing resets MovePlayer and restores a lighter grey.
    /// The tint changes sharedMaterial, so every renderer using those materials is affected.
    /// </summary>
    public void SetActive(bool active)
    {
        this.gameObject.SetActive(active);
        if (active)
        {
            oldTalkNum = -1;
            CurrentlyModelNum = GetShowModelIndex();
            showModel(CurrentlyModelNum);
            if (GameFind.instance.tPlayer)
            {
                GameFind.instance.tPlayer.localEulerAngles = new Vector3(0, 150, 0);
            }
            for (int i = 0; i < hideRenderer.Length; i++)
            {
                hideRenderer[i].sharedMaterial.color = new Color(0.3372549f, 0.3372549f, 0.3372549f, 1.0f);
            }


            if (PlayerPrefs.HasKey("firsttimebuy"))
            {
                btnPropsGiftBag.SetActive(false);
            }
        }
        else
        {
            MovePlayer.transform.localPosition = new Vector3(0, 0, 0.0f);
            for (int i = 0; i < hideRenderer.Length; i++)
            {
                hideRenderer[i].sharedMaterial.color = new Color(0.7294118f, 0.7294118f, 0.7294118f, 1.0f);
            }
        }
    }

    /// <summary>
    /// 通过角色Id与其性格编号，获取在Inspector面板中模型的下标
    /// </summary>
    /// <returns></returns>
    public int GetShowModelIndex()
    {
        for (int i = 0; i < Model.Length; i++)
        {
            CharacterMsg charactemsg = (CharacterMsg)Model[i].GetComponent(typeof(CharacterMsg));
            if (charactemsg.GetCharacterId().Equals(CharacterMgr.instance.GetCharacterId()) &&
                charactemsg.GetBehaviourId().Equals(CharacterMgr.instance.GetBehaviourId()))
            {
                return i;
            }
        }
        Debug.LogError("GetShowModelIndex the info is error!  CharacterId:  " + CharacterMgr.instance.GetCharacterId() +
            "   BehaviourId:  " + CharacterMgr.instance.GetBehaviourId());
        return 0;
    }

    /// <summary>
    /// Same search as GetShowModelIndex, but it matches the last random player from
    /// CharacterFreeTrial and falls back to 0 without logging.
    /// </summary>
    public int GetTrialModelIndex()
    {
        for (int i = 0; i < Model.Length; i++)
        {
            CharacterMsg charactemsg = (CharacterMsg)Model[i].GetComponent(typeof(CharacterMsg));
            if (charactemsg.GetCharacterId().Equals(CharacterFreeTrial.instance.GetLastRandomPlayer().playerId) &&
                charactemsg.GetBehaviourId().Equals(CharacterFreeTrial.instance.GetLastRandomPlayer().behaviourId))
            {
                return i;
            }
        }
        return 0;
    }

    /// <summary>
    /// Refreshes every label and button from CharacterMgr, so it must run after
    /// LoadCharacterProperty. A value that truncates to -1 shows "？"; otherwise it is shown as a
    /// whole percent, for example 0.15 becomes " + 15%".
    /// </summary>
    public void FreshUI()
    {
        string sMoneyAbilityValue = (int)CharacterMgr.instance.GetDoubleGoldPercentage() == -1
            ? "？"
            : ((int)(100 * CharacterMgr.instance.GetDoubleGoldPercentage())).ToString();
        labelAbility_moneyValue.text = " + " + sMoneyAbilityValue + "%";

        // Exactly one flag is expected to match; if none does, the prop-time label keeps whatever
        // text it had before.
        if (CharacterMgr.instance.IsXuzheng_1)
        {
            labelAbility_propTime.text = "自行车时间";
           
        }
        else if (CharacterMgr.instance.IsXuzheng_2)
        {
            labelAbility_propTime.text = "磁铁 冲刺时间";
            
        }
        else if (CharacterMgr.instance.IsXuzheng_3)
        {
            labelAbility_propTime.text = "磁铁 三轮车时间";
           
        }
        else if (CharacterMgr.instance.IsXuzheng_4)
        {
            labelAbility_propTime.text = "所有车辆时间";
           
        }
        else if (CharacterMgr.instance.IsHuangbo_1)
        {
            labelAbility_propTime.text = "自行车 摩托车时间";
            
        }
        else if (CharacterMgr.instance.IsHuangbo_2)
        {
            labelAbility_propTime.text = "冲刺 摩托车时间";
            
        }
        else if (CharacterMgr.instance.IsHuangbo_3)
        {
            labelAbility_propTime.text = "三轮车 汽车时间";
          
        }
        else if (CharacterMgr.instance.IsHuangbo_4)
        {
            labelAbility_propTime.text = "所有道具时间";
          
        }
        else if (CharacterMgr.instance.IsGirl)
        {
            labelAbility_propTime.text = "所有车辆时间";
           
        }
        else if (CharacterMgr.instance.IsShenminv)
        {
            labelAbility_propTime.text = "？？时间";
            
        }
        else if (CharacterMgr.instance.IsZhoudongyu_1)
        {
            labelAbility_propTime.text = "自行车 磁铁时间";
           
        }
        else if (CharacterMgr.instance.IsZhoudongyu_2)
        {
            labelAbility_propTime.text = "所有道具时间";
           
        }

        string sPropTimeGainValue = (int)CharacterMgr.instance.GetPropTimeGain() == -1
            ? "？"
            : ((int)(100 * CharacterMgr.instance.GetPropTimeGain())).ToString();
        labelAbility_PropTimeGain.text = " + " + sPropTimeGainValue + "%";

        labelPersonInstruction.text = CharacterMgr.instance.GetCharacterMotto();
        labelPersonName.text = CharacterMgr.instance.GetCharacterName();


        labelMoneyNum.text = CharacterMgr.instance.GetGoldNum().ToString();
        labelDiamondNum.text = CharacterMgr.instance.GetDiamondNum().ToString();
        labelLevel.text = "LV " + CharacterMgr.instance.GetPlayerLevel().ToString();

        // For an unlocked character the level button is swapped for the max-level button at level
        // 5 or above, and the start button is reset to its normal sprite with a static, disabled
        // scale tween.
        if (CharacterMgr.instance.IsUnlocked())
        {
            unlockMoneyParent.SetActive(false);
            if (CharacterMgr.instance.GetPlayerLevel() >= 5)
            {
                LvupButton.SetActive(false);
                LvupMaxButton.SetActive(true);
            }
            else
            {
                LvupButton.SetActive(true);
                LvupMaxButton.SetActive(false);
            }

            UnlockButton.SetActive(false);
            btnStartLabel.SetActive(false);
			btnStartSprite.GetComponent<UISprite>().spriteName = "ui_button_start";
            btnStart.GetComponent<UIButton>().normalSprite = "ui_button_start";
            btnStart.GetComponent<UIButtonScale>().enabled = true;
			TweenScale tween = btnStart.GetComponent<TweenScale>();
			tween.style = UITweener.Style.Once;
			tween.from = Vector3.one ;
			tween.to = Vector3.one;
			tween.duration = 1.0f;
			tween.enabled = false;
			btnStart.SetActive(true);
        }
        else
        {
            unlockMoneyParent.SetActive(true);
            ShopItem shopItem = ShopMgr.instance.GetShopItemById(CharacterMgr.instance.GetBehaviourShopId());
            if (shopItem != null)
            {
                shopItem.SetPirceShowType();

                string goldOrdiamond = string.Empty;
                // Only gold and diamond prices set an icon; any other price type leaves the sprite
                // name empty.
                switch (shopItem.price.priceType)
                {
                    case PriceType.Gold_Price:
                        goldOrdiamond = SPRITE_GOLD_ICON;
                        break;
                    case PriceType.Diamond_Price:
                        goldOrdiamond = SPRITE_DIAMOND_ICON;
                        break;
                }

                spriteMoneyIcon.spriteName = goldOrdiamond;
                LvupButton.SetActive(false);
                LvupMaxButton.SetActive(false);
                UnlockButton.SetActive(true);

                //查看设置的解锁条件，如果有，显示纪录达到5000米的标记，否则只显示价格
                if (CharacterMgr.instance.IsZhoudongyu_1 && DistanceMgr.i.MaxDistance < 5000)
                {
                    string hitMsg = 5000 + "米+";
                    labelUnlockMoney.text = hitMsg +
                        ShopMgr.instance.GetShopItemById(CharacterMgr.instance.GetBehaviourShopId()).GetPriceShowed();
                }
                else
                {
                    labelUnlockMoney.text =
                        ShopMgr.instance.GetShopItemById(CharacterMgr.instance.GetBehaviourShopId()).GetPriceShowed();
                }

                // While free trials remain, the start button shows the remaining count, switches
                // to the trial sprite and pulses from scale 1 to 1.2 and back, and the unlock
                // button is hidden, so starting uses up a trial instead of buying.
                if (CharacterFreeTrial.instance.GetFreeTrialNum(CharacterMgr.instance.GetCharacterId(), CharacterMgr.instance.GetBehaviourId()) > 0)
                {
                    btnStartLabel.SetActive(true);
                    btnStartLabel.GetComponent<UILabel>().text = "" + CharacterFreeTrial.instance.GetFreeTrialNum(CharacterMgr.instance.GetCharacterId(), CharacterMgr.instance.GetBehaviourId());
                    btnStartSprite.GetComponent<UISprite>().spriteName = "ui_button_trial";
                    btnStart.GetComponent<UIButton>().normalSprite = "ui_button_trial";
                    btnStart.GetComponent<UIButtonScale>().enabled = false;
                    TweenScale tween = btnStart.GetComponent<TweenScale>();
                    tween.style = UITweener.Style.PingPong;
                    tween.from = Vector3.one;
                    tween.to = new Vector3(1.2f, 1.2f, 1.2f);
                    tween.duration = 0.7f;
                    tween.enabled = true;
                    UnlockButton.SetActive(false);
                }
                else
                {
                    btnStartLabel.SetActive(false);
                    btnStartSprite.GetComponent<UISprite>().spriteName = "ui_button_start";
                    btnStart.GetComponent<UIButton>().normalSprite = "ui_button_start";
                    btnStart.GetComponent<UIButtonScale>().enabled = true;
                    TweenScale tween = btnStart.GetComponent<TweenScale>();
                    tween.style = UITweener.Style.Once;
                    tween.from = Vector3.one;
                    tween.to = Vector3.one;
                    tween.duration = 1.0f;
                    tween.enabled = false;
                }
                btnStart.SetActive(true);
            }
            else
            {
                // A locked character with no shop item cannot be started, levelled or unlocked
                // from this screen.
                btnStart.SetActive(false);
                LvupButton.SetActive(false);
                LvupMaxButton.SetActive(false);
                UnlockButton.SetActive(false);
            }
        }
        // Shows the first Hp hearts; with Hp 3 and five hearts, indices 0 to 2 are shown and
        // indices 3 and 4 are hidden.
        for (int i = 0; i < tHearts.Length; i++)
        {
            if (i < CharacterMgr.instance.GetCurrentLevelProperty().Hp)
            {
                tHearts[i].gameObject.SetActive(true);
            }
            else
            {
                tHearts[i].gameObject.SetActive(false);
            }
        }
        List<Mission> missionList = MissionMng.Instance.GetCurrentUnFinishMissionList();

        // Shows the number of unfinished missions.
        labelMission.text = missionList.Count + ("");
    }
}
