/*
 * Checks the character manager, shop rows, paying through Afford, the daily best distance, the
 * mission list and character talk, each test starting from wiped player data and an empty scene.
 * The constructor wipes the data, clears the scene, loads the property table and initialises
 * CharacterMgr. NewStart repeats the table load and Init after Fresh.NewStart, so a test can read
 * back what a restart keeps.
 */
using UnityEngine;
using Xunit;

public class CharacterTests
{
    public CharacterTests()
    {
        // Wiping player data gives each test the default saves: the starting character Xuzheng 1
        // and INIT_DIAMOND diamonds.
        Fresh.Player();
        Engine.Reset();
        // As ScriptManager.Awake boots them.
        PlayerDataMgr.LoadPropertyTable();
        CharacterMgr.instance.Init();
    }

    static void NewStart()
    {
        Fresh.NewStart();
        PlayerDataMgr.LoadPropertyTable();
        CharacterMgr.instance.Init();
    }

    [Fact]
    public void LoadingACharacterDescribesItAndIsRememberedAtTheNextStart()
    {
        CharacterMgr mgr = CharacterMgr.instance;
        // A fresh save starts as Xuzheng behaviour 1, already unlocked.
        Assert.True(mgr.IsXuzheng_1);
        Assert.True(mgr.IsUnlocked());

        CharacterMsg msg = new GameObject("model").AddComponent<CharacterMsg>();
        msg.characterId = CharacterProperty.CharacterId.Shenminv;
        msg.behaviour = CharacterProperty.Behaviours.Behaviour_1;
        // The ids come from the CharacterMsg component, so the fields set on it decide which
        // character loads.
        mgr.LoadCharacterProperty(msg.GetCharacterId(), msg.GetBehaviourId());

        Assert.True(mgr.IsShenminv);
        Assert.False(mgr.IsXuzheng_1 || mgr.IsGirl || mgr.IsZhoudongyu_1);
        Assert.Equal("神秘女", mgr.GetCharacterName());
        Assert.Equal("female", mgr.GetBehavioursex());
        // Shenminv has no shop row and no bonuses, so its shop id, double-gold share and prop time
        // gain all read -1.
        Assert.Equal(-1, mgr.GetBehaviourShopId());
        Assert.Equal(-1, (int)mgr.GetDoubleGoldPercentage());
        Assert.Equal(-1, (int)mgr.GetPropTimeGain());
        Assert.Equal(1, mgr.GetPlayerLevel());
        Assert.Equal(1, mgr.GetCurrentLevelProperty().Hp);

        // Ids can also be passed as strings; Zhoudongyu behaviour 2 maps to shop row 59 with a 0.3
        // prop time gain.
        mgr.LoadCharacterProperty("Zhoudongyu", "2");
        Assert.Equal(59, mgr.GetBehaviourShopId());
        Assert.Equal(0.3f, mgr.GetPropTimeGain());
        Assert.Equal("所有道具都听我的", mgr.GetCharacterMotto());

        // The character loaded last is the one a restart brings back.
        NewStart();
        Assert.True(CharacterMgr.instance.IsZhoudongyu_2);
    }

    [Fact]
    public void UnlocksAndTrialsSurviveANewStart()
    {
        CharacterMgr.instance.LoadCharacterProperty("Xuzheng", "2");
        Assert.False(CharacterMgr.instance.IsUnlocked());
        // Xuzheng 2 starts locked, and unlocking it outlasts the restart below.
        CharacterMgr.instance.UnLockCurrentCharacter();

        // It starts with two free trials; one is taken and Girl 1 is given three, and after the
        // restart both counts hold and Girl 1 is the last random player.
        Assert.Equal(2, CharacterFreeTrial.instance.GetFreeTrialNum("Xuzheng", "2"));
        CharacterFreeTrial.instance.AddFreeTrialNum("Xuzheng", "2", -1);
        CharacterFreeTrial.instance.AddFreeTrialNum("Girl", "1", 3);

        NewStart();
        Assert.True(CharacterMgr.instance.IsXuzheng_2);
        Assert.True(CharacterMgr.instance.IsUnlocked());
        Assert.Equal(1, CharacterFreeTrial.instance.GetFreeTrialNum("Xuzheng", "2"));
        Assert.Equal(3, CharacterFreeTrial.instance.GetFreeTrialNum("Girl", "1"));
        CharacterFreeTrial.RandomPlayer last = CharacterFreeTrial.instance.GetLastRandomPlayer();
        Assert.Equal("Girl", last.playerId);
        Assert.Equal("1", last.behaviourId);
    }

    [Fact]
    public void ShopItemsAreFoundByIdAndShowWhatTheyCost()
    {
        ShopItem character = ShopMgr.instance.GetShopItemById(58);
        Assert.Equal(58, character.id);
        Assert.Equal("周冬雨形象1", character.name);
        // SetPirceShowType picks the price to show: row 58 then costs 400 diamonds and can be
        // bought directly, while row 102 costs 3000 gold and cannot.
        character.SetPirceShowType();
        Assert.Equal(PriceType.Diamond_Price, character.price.priceType);
        Assert.Equal("400", character.GetPriceShowed());
        Assert.True(character.isAbleBuyDirectly());

        ShopItem motor = ShopMgr.instance.GetShopItemById(102);
        Assert.Equal(PriceType.Gold_Price, motor.price.priceType);
        Assert.Equal("3000", motor.GetPriceShowed());
        Assert.False(motor.isAbleBuyDirectly());

        Assert.Equal("6元", ShopMgr.instance.GetShopItemById(151).GetPriceShowed());
        // Pack 151 shows 6元 by default and 5元 once the channel is set to the operators.
        ChannelMgr.instance.channel = ChannelMgr.CHANNEL_OPERATORS;
        Assert.Equal("5元", ShopMgr.instance.GetShopItemById(151).GetPriceShowed());

        // The characters without a shop row are not for sale.
        Assert.Null(ShopMgr.instance.GetShopItemById(-1));
    }

    [Fact]
    public void AffordPaysDiamondsAndShortOfThemOffersAPackThatStaysUnpaid()
    {
        bool bought = false, cancelled = false;
        // Row 51 costs 3600 diamonds, which the starting stock covers, so the success callback has
        // already run when Afford returns.
        ShopMgr.instance.GetShopItemById(51).Afford("", "", null, () => bought = true);
        Assert.True(bought);
        Assert.Equal(CharacterMgr.INIT_DIAMOND - 3600, CharacterMgr.instance.GetDiamondNum());

        bought = false;
        // Row 53 costs 6000 diamonds, more than remain, so Afford offers the 25元 pack; the billing
        // stub answers unpaid, which cancels, spends nothing and records no money.
        string log = Fresh.Log(() => ShopMgr.instance.GetShopItemById(53).Afford("", "offer", () => cancelled = true, () => bought = true));
        Assert.False(bought);
        Assert.True(cancelled);
        Assert.Contains("com.dalvivex.xinhualufang.iap.tier4 25元 offer unpaid", log);
        Assert.Equal(CharacterMgr.INIT_DIAMOND - 3600, CharacterMgr.instance.GetDiamondNum());
        Assert.Equal(0, BI.instance.getLocal(BI.Event.Money));
    }

    [Fact]
    public void APaidPackGivesItsDiamondsAndTheItemIsThenBought()
    {
        // With billing answering paid, the 25元 pack adds 8000 diamonds, the 6000 of row 53 are
        // then taken, and 25 is recorded as money.
        Billing.instance.AnswerPaidInTest(true);
        bool bought = false;
        ShopMgr.instance.GetShopItemById(53).Afford("", "", null, () => bought = true);

        Assert.True(bought);
        Assert.Equal(CharacterMgr.INIT_DIAMOND + 8000 - 6000, CharacterMgr.instance.GetDiamondNum());
        Assert.Equal(25, BI.instance.getLocal(BI.Event.Money));
    }

    [Fact]
    public void TodaysBestDistanceIsSavedForTodayOnly()
    {
        Assert.Equal(0, DistanceMgr.i.MaxDistance);
        // 5200 outlasts a restart; changing the saved day key makes the record read 0.
        DistanceMgr.i.MaxDistance = 5200;
        NewStart();
        Assert.Equal(5200, DistanceMgr.i.MaxDistance);

        DataSave.SetInt(DistanceMgr.KEY_MAX_DISTANCE_DAY, 1);
        Assert.Equal(0, DistanceMgr.i.MaxDistance);
    }

    [Fact]
    public void TheUnfinishedMissionsAreThoseOfTheSavedLevel()
    {
        Assert.Equal(new[] { 0, 1, 2 }, MissionMng.Instance.GetCurrentUnFinishMissionList().ConvertAll(m => m.index));
        // Marking mission 1 of the saved level finished drops it from the list; raising the saved
        // level to 2 gives that level's missions, the first a 1000-metre run.
        DataSave.SetInt(MissionMng.KEY_MISSION_FINISH + 1, 1);
        Assert.Equal(new[] { 0, 2 }, MissionMng.Instance.GetCurrentUnFinishMissionList().ConvertAll(m => m.index));
        DataSave.SetInt(MissionMng.KEY_MISSION_LEVEL, 2);
        Assert.Equal("一局中跑1000米", MissionMng.Instance.GetCurrentUnFinishMissionList()[0].desc);
    }

    [Fact]
    public void ACharacterTalksUntilItIsStopped()
    {
        CharacterMsg msg = new GameObject("model").AddComponent<CharacterMsg>();
        msg.soundType = SoundManagerCS.SoundType.Huangbo_2;
        // PlayerTalk plays the sound type set on the component, and StopTalk leaves nothing
        // playing.
        msg.PlayerTalk();
        Assert.Contains(SoundManagerCS.SoundType.Huangbo_2, SoundManagerCS.Instence().playing);
        msg.StopTalk();
        Assert.Empty(SoundManagerCS.Instence().playing);
    }
}
