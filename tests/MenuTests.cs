/*
 * Drives the menu, garage and store through the game's own console commands and checks saved
 * PlayerPrefs, the loaded scene index, UI text and printed output. Each test gets a fresh Session,
 * calls Game.Begin, then feeds clicks, key presses and waits through Run. Objects are looked up by
 * name with Obj and Get. Prefs that a test depends on are set before Game.Begin so the scene reads
 * them as it starts.
 */
using Soomla.Store;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests : Session
{
    [Fact]
    public void PlayButtonShowsTheSavedLevel()
    {
        // The label keeps its mixed casing, "LeveL : 4", so the expected text must match it
        // exactly.
        PlayerPrefs.SetInt("Level", 4);
        Game.Begin();
        Run("wait 0.1");
        Assert.Equal("LeveL : 4", Get<Text>("BtnText").text);
    }

    [Fact]
    public void PlaySavesLevelOneOnAFirstPlayKeepsAHigherOneAndLoadsTheRailChase()
    {
        // With no saved level, play stores 1 and loads scene 2, the same scene Rails uses for the
        // rail chase.
        Game.Begin();
        Run("click Menu level1");
        Assert.Equal(1, PlayerPrefs.GetInt("Level"));
        Assert.Equal(2, Application.loadedLevel);
        Run("click PutOnTrack ButtonMainMenu");
        // Saving 5 and then pressing play again shows that play does not lower a saved level back
        // to 1.
        PlayerPrefs.SetInt("Level", 5);
        Run("click Menu level1");
        Assert.Equal(5, PlayerPrefs.GetInt("Level"));
    }

    [Fact]
    public void MenuPutsTheSunSetSky()
    {
        Game.Begin();
        Run("wait 0.1");
        Assert.Equal("SunSet", RenderSettings.skybox.name);
    }

    [Fact]
    public void TotalScoreShowsTwoDigits()
    {
        // A single digit is padded, so 7 is shown as "07".
        PlayerPrefs.SetInt("YourTotalScore", 7);
        Game.Begin();
        Run("wait 0.1");
        Assert.Equal("07", Get<Text>("amount").text);
    }

    [Fact]
    public void ButtonSoundPlaysOnItsOwnObject()
    {
        Game.Begin();
        Run("click gassound click");
        Assert.True(Get<AudioSource>("gassound").isPlaying);
    }

    [Fact]
    public void BrowsingRightMovesTheGarageCameraToTheSuv()
    {
        Game.Begin();
        // The torque is set to 100 so the change to 150 during the move, and the return to 100
        // after it, can be seen.
        Get<smat>("parentCAr").EngineTorque = 100;
        // After 0.4 s the camera is partway from 0 toward 8.5, both arrows are locked, and the
        // torque is 150.
        Run("click Tovehicle right", "wait 0.4");
        Assert.InRange(Obj("CarCamera").transform.position.x, 4f, 4.5f);
        Assert.False(Get<Button>("BtnRight").enabled);
        Assert.False(Obj("BtnLeft").activeSelf);
        Assert.Equal(150, Get<smat>("parentCAr").EngineTorque);
        // By 0.9 s the camera has reached x 8.5 and the buttons work again. BtnRight stays hidden
        // because the SUV is selected, and only the SUV's stat, button and image are shown.
        Run("wait 0.5");
        AssertAt(new Vector3(8.5f, 0, 0), "CarCamera");
        Assert.True(Get<Button>("BtnRight").enabled);
        Assert.True(Obj("BtnLeft").activeSelf);
        Assert.False(Obj("BtnRight").activeSelf);
        Assert.Equal(100, Get<smat>("parentCAr").EngineTorque);
        Assert.Same(Obj("SUV"), Get<Tovehicle>("Tovehicle").ACtiveVehicle);
        Assert.True(Obj("car3Stat").activeSelf && Obj("carbtn3SUV").activeSelf && Obj("suvimage").activeSelf);
        Assert.False(Obj("car1Stat").activeSelf);
    }

    [Fact]
    public void AnOwnedCarShowsNoLockImage()
    {
        // With this pref at 1, one step left to car2 shows its stats but not the lock image
        // imageCar2.
        PlayerPrefs.SetInt("SkyScapers", 1);
        Game.Begin();
        Run("click Tovehicle left", "wait 1");
        AssertAt(new Vector3(-8.5f, 0, 0), "CarCamera");
        Assert.Same(Obj("car2"), Get<Tovehicle>("Tovehicle").ACtiveVehicle);
        Assert.False(Obj("imageCar2").activeSelf);
        Assert.True(Obj("car2Stat").activeSelf);
    }

    [Fact]
    public void ChoosingTheSuvSavesItAndStartsTheOpenLevelASecondLater()
    {
        PlayerPrefs.SetInt("OpenLevels", 2);
        Game.Begin();
        LevelManager[] levels = Get<Tovehicle>("Tovehicle").levels;
        // Selecting the SUV saves vehicle 1 at once. The scene is still 0 at 0.9 s, and by 1.1 s
        // scene 1 is loaded with levels[2] current, taken from OpenLevels.
        Run("click Tovehicle right", "wait 1", "click Tovehicle onVeicleSelect");
        Assert.Equal(1, PlayerPrefs.GetInt("vehicle"));
        Run("wait 0.9");
        Assert.Equal(0, Application.loadedLevel);
        Run("wait 0.2");
        Assert.Same(levels[2], LevelManager.Instance.currentLevel);
        Assert.Equal(2, LevelManager.Instance.LevelNumber);
        Assert.Equal(1, Application.loadedLevel);
    }

    [Theory]
    [InlineData(false, 0)]
    [InlineData(true, 2)]
    public void VehicleChoiceSavesCarOneAsZeroAndCarTwoAsTwo(bool browseLeft, int vehicle)
    {
        // The 9 is planted so the test shows that selecting overwrites it. The starting car saves
        // 0, and one step left saves 2.
        PlayerPrefs.SetInt("vehicle", 9);
        Game.Begin();
        if (browseLeft)
        {
            Run("click Tovehicle left", "wait 1");
        }
        Run("click Tovehicle onVeicleSelect");
        Assert.Equal(vehicle, PlayerPrefs.GetInt("vehicle"));
    }

    [Fact]
    public void AVideoAdShowsOnEveryVisitAfterTheFirst()
    {
        Game.Begin();
        Run("wait 0.1");
        // On the first visit no ad is printed. It appears after going to the chase and coming back
        // to the menu.
        Assert.DoesNotContain("Video ad", output.ToString());
        Run("click Menu level1", "click PutOnTrack ButtonMainMenu", "wait 0.1");
        Assert.Contains("GPA would show a Video ad", output.ToString());
    }

    [Fact]
    public void EscapeQuitsAndOnClickLoadsTheNextScene()
    {
        Game.Begin();
        // Escape sets Engine.quit, and OnClick loads scene 1.
        Run("key escape", "wait 0.1");
        Assert.True(Engine.quit);
        Run("click Tovehicle OnClick");
        Assert.Equal(1, Application.loadedLevel);
    }

    [Fact]
    public void PaidPurchasesOfTheThreeGoodsAreLogged()
    {
        // With answersPaid true, each of the three buy buttons logs its own success line, and the
        // remove-ads purchase also raises OnItemPurchased.
        SoomlaStore.answersPaid = true;
        Game.Begin();
        Run("click UnlockItems Buy_Wedding", "click UnlockItems Buy_Party", "click UnlockItems Buy_RemoveAds_ButtonClick");
        string log = output.ToString();
        Assert.Contains("Test1 Purchased Successfully !", log);
        Assert.Contains("Test2 Purchased Successfully !", log);
        Assert.Contains("Test3 Purchased Successfully !", log);
        Assert.Contains("OnItemPurchased: remove_ads", log);
    }

    [Fact]
    public void TheStoreAnswersUnpaidAndRefusesAnUnknownItem()
    {
        Game.Begin();
        Run("click UnlockItems Buy_Party");
        Assert.Contains("OnMarketPurchaseStarted: party", output.ToString());
        // Session leaves answersPaid false, so the purchase starts but ends in an error. The error
        // text follows the event name with no space.
        Assert.Contains("OnUnexpectedErrorInStorethe purchase of party was not paid", output.ToString());
        Assert.DoesNotContain("Purchased Successfully", output.ToString());
        // An id the store doesn't hold is refused with its own error.
        StoreInventory.BuyItem("gold");
        Assert.Contains("OnUnexpectedErrorInStoreno item gold in the store", output.ToString());
    }

    [Fact]
    public void AndroidAdsLibraryIsLoadedThroughJava()
    {
        Game.Begin();
        // Loading the native library prints the Java call and keeps the returned object in
        // _adTestObj.
        Run("click UnlockItems loadAndroidNative");
        Assert.Contains("Java call com.peldelia.androidlib.AdsClass.instance()", output.ToString());
        Assert.NotNull(Get<UnlockItems>("UnlockItems")._adTestObj);
    }

    [Fact]
    public void LevelSelectMakesThatLevelCurrent()
    {
        Game.Begin();
        // The LeveManager component's levels[3] becomes LevelManager.Instance.currentLevel, so the
        // selection is shared through that singleton.
        Run("click Menu level1", "click PutOnTrack BtnLevelSelection", "click LeveManager levelSelect 3");
        Assert.Same(Get<LeveManager>("LeveManager").levels[3], LevelManager.Instance.currentLevel);
    }
}
