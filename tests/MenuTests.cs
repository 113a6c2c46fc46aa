using UnityEngine;
using UnityEngine.UI;
using Xunit;

// Jobs 1-5, 15 and 16: name entry, shop, mission board, menu screens, scene changes, popup texts, ads.
public class MenuTests : HostTest
{
    /// <summary>
    /// Keys the name entry must reset; the test first sets each to 1, so a cleared key can be told
    /// apart from one never saved.
    /// </summary>
    static readonly string[] MissionSaves =
    {
        "hitSave", "hitSave7", "RescueSave", "RescueSave3", "General1save", "General4save", "extra1save", "extra2save",
        "Trainingsave", "AAASave", "AAASave9", "AAASave16",
    };

    /// <summary>
    /// Puts EnterName on the input field's own object, with Playername35 pointing at that field, so
    /// raising its onEndEdit reaches the name script.
    /// </summary>
    static InputField NameField()
    {
        var field = Scene.Add<InputField>("NameField");
        Scene.Add<EnterName>("NameField", e => e.Playername35 = field, field.gameObject);
        return field;
    }

    [Fact]
    public void EndingTheNameEditSavesTheNameAndClearsEveryMissionSave()
    {
        foreach (string key in MissionSaves) PlayerPrefs.SetInt(key, 1);
        Text placeholder = Scene.Text("Placeholder");
        Scene.Text("PlayerName", "Ace");
        InputField field = NameField();
        // The first frame lets the scripts start before the edit ends, and the second lets the
        // results settle before the checks.
        Host.Frame();

        field.onEndEdit.Invoke("Ace");
        Host.Frame();

        Assert.Equal("Ace", PlayerPrefs.GetString("Player name"));
        Assert.Equal("Ace", PlayerPrefs.GetString("Winner"));
        Assert.All(MissionSaves, key => Assert.Equal(0, PlayerPrefs.GetInt(key)));
        Assert.Equal("Ace", placeholder.text);
    }

    [Fact]
    public void WithNoSavedNameThePlaceholderAsksForOne()
    {
        // The placeholder starts as "old", so the assertion shows it was rewritten and not merely
        // left unset.
        Text placeholder = Scene.Text("Placeholder", "old");
        NameField();
        Host.Frame();
        Assert.Equal("Enter Name", placeholder.text);
    }

    [Fact]
    public void ShopShowsSavedCoinsPlus22UnlocksFuelTrucksAndSpendsOnAPurchase()
    {
        PlayerPrefs.SetInt("CoinCount", 2600);
        PlayerPrefs.SetInt("CrackerAmmo", 1);
        var shop = Scene.Add<Coincontrol>("Shop");
        Host.Frame();
        // 2600 saved plus the 22 the shop adds gives the 2622 shown, and with that many coins the
        // fuel save becomes 10.
        Assert.Equal("2622", shop.CoinCountText.GetComponent<Text>().text);
        Assert.Equal(10, PlayerPrefs.GetInt("fuel"));

        shop.BuyNuke();
        Host.Frame();

        // The nuke costs 2000 and adds 15: ammo goes from 1 to 16 and coins from 2622 to 622, both
        // on screen and in the save.
        Assert.Equal(16, PlayerPrefs.GetInt("CrackerAmmo"));
        Assert.Equal("622", shop.CoinCountText.GetComponent<Text>().text);
        Assert.Equal(622, PlayerPrefs.GetInt("CoinCount"));
    }

    [Fact]
    public void TooFewCoinsBuyNothing()
    {
        // With no saved coins the shop starts at 0 + 22 = 22, too few for any purchase, so every
        // call below leaves coins and ammo unchanged and fuel stays locked.
        var shop = Scene.Add<Coincontrol>("Shop");
        Host.Frame();
        shop.BuyNuke();
        shop.BuyIRONcannon();
        shop.BuyTNTbomb();
        shop.BuyAAA();
        shop.BuySMOAB();
        shop.BuyChem();
        shop.GUNupgrades();
        Host.Frame();

        Assert.Equal(22, PlayerPrefs.GetInt("CoinCount"));
        Assert.Equal(0, PlayerPrefs.GetInt("fuel"));
        foreach (string key in new[] { "CrackerAmmo", "IronCannon", "BearTrapAmmo", "AAAammo", "MOAB", "Barrelbombammo", "GUNupgrade" })
        {
            Assert.Equal(0, PlayerPrefs.GetInt(key));
        }
    }

    [Fact]
    public void CheapPurchasesAddTheirAmmoToTheSaves()
    {
        // 98 + 22 = 120 coins, spent exactly by these two purchases, which fill three ammo saves
        // and leave the static count at 0.
        PlayerPrefs.SetInt("CoinCount", 98);
        var shop = Scene.Add<Coincontrol>("Shop");
        Host.Frame();
        shop.BuySkyarmy();
        shop.BuySkyMedic();
        Assert.Equal(3, PlayerPrefs.GetInt("MagAmmo"));
        Assert.Equal(5, PlayerPrefs.GetInt("MagAmmo1"));
        Assert.Equal(2, PlayerPrefs.GetInt("MagAmmo2"));
        Assert.Equal(0, Coincontrol.coinCount);
    }

    [Fact]
    public void GunUpgradesStopAtLevelTenAndTheResetRefunds2000()
    {
        PlayerPrefs.SetInt("CoinCount", 5000);
        var shop = Scene.Add<Coincontrol>("Shop");
        Host.Frame();
        // Eleven calls from 5022 coins: ten levels cost 2500 in all (5022 - 2522), and the
        // eleventh, made at level ten, charges nothing.
        for (int i = 0; i < 11; i++) shop.GUNupgrades();
        Host.Frame();
        Assert.Equal(10, PlayerPrefs.GetInt("GUNupgrade"));
        Assert.Equal(2522, Coincontrol.coinCount);
        Assert.Equal("LEVEL10", shop.UpgradeAmmo.GetComponent<Text>().text);
        Assert.True(shop.ResetUpgrade.activeSelf);

        // The reset refunds 2000 (2522 to 4522), sets the level back to 0 and hides its own button
        // again.
        shop.GUNupgradesReset();
        Host.Frame();
        Assert.Equal(0, PlayerPrefs.GetInt("GUNupgrade"));
        Assert.Equal(4522, Coincontrol.coinCount);
        Assert.Equal("LEVEL0", shop.UpgradeAmmo.GetComponent<Text>().text);
        Assert.False(shop.ResetUpgrade.activeSelf);
    }

    [Fact]
    public void BugLinkGives200Then100ThenNothingAndOpensTheStoreEachTime()
    {
        int[] coinsAfter = new int[3];
        // Each visit adds a fresh shop, which adds 22, then calls the link twice: 0 + 22 + 200 =
        // 222, then 222 + 22 + 100 = 344, then 344 + 22 = 366, so the second call in a visit pays
        // nothing.
        for (int visit = 0; visit < 3; visit++)
        {
            var shop = Scene.Add<Coincontrol>("Shop");
            Host.Frame();
            shop.LoadBugLink();
            shop.LoadBugLink();
            Host.Frame();
            coinsAfter[visit] = PlayerPrefs.GetInt("CoinCount");
            // Destroying the shop lets the next visit start a new one over the same saves.
            Object.Destroy(shop.gameObject);
        }
        Assert.Equal(new[] { 222, 344, 366 }, coinsAfter);
        // Six calls open three addresses, one per visit.
        Assert.Equal(3, Application.openedURLs.Count);
    }

    [Fact]
    public void MissionBoardShowsAndHidesEachKindFromTheSaves()
    {
        var board = Scene.Add<HitList>("HitList");
        // The saves are written after the board is added but before its first frame, which is when
        // it reads them.
        foreach (string key in new[] { "hitSave2", "RescueSave1", "General3save", "extra2save", "Trainingsave", "AAASave7" })
        {
            PlayerPrefs.SetInt(key, 1);
        }
        Host.Frame();
        GameObject[] shown = { board.Hit2, board.Rescue1, board.General3, board.AWARD3, board.extra2, board.AWARDextra2, board.Training };
        Assert.All(shown, marker => Assert.True(marker.activeSelf));
        // Only saved missions show: hitSave is not set, though hitSave2 is.
        Assert.False(board.Hit.activeSelf);
        Assert.False(board.General1.activeSelf);
        Assert.True(HitList.Hit2done && HitList.Rescue1Done && HitList.General3done && HitList.extra2done && HitList.TrainingDone && HitList.AAA7done);
        Assert.False(HitList.Hitdone || HitList.AAAdone);

        // Clearing the saves and running one more frame hides the markers and clears the flags, so
        // the board rereads the saves on later frames and not only once.
        PlayerPrefs.DeleteAll();
        Host.Frame();
        Assert.All(shown, marker => Assert.False(marker.activeSelf));
        Assert.False(HitList.Hit2done || HitList.Rescue1Done || HitList.General3done || HitList.extra2done || HitList.TrainingDone || HitList.AAA7done);
    }

    [Fact]
    public void AnAAASiteDestroyedInARoundStaysHiddenAfterTheMenu()
    {
        PlayerPrefs.SetInt("AAASave5", 1);
        Scene.Add<HitList>("HitList");
        // The board's frame runs first, so saved site 5 has been read before the AAA script with
        // AAA5 set starts, and that site is expected to end up inactive.
        Host.Frame();
        var site = Scene.Add<MostWanted>("AAA", m => m.AAA5 = true, Scene.Object("AAA"));
        Host.Frame();
        Assert.False(site.gameObject.activeSelf);
    }

    [Fact]
    public void FilesOpenAndUpgradesShowTheGunMenuAndNameEntryTwoSecondsLater()
    {
        // Scene.Camera gives the centre clicks a camera to cast from; they hit the object
        // UnderPointer places in front of it.
        Scene.Camera();
        Animator weapons2 = Scene.Text("WeaponMove2").GetComponent<Animator>();
        Scene.Text("WeaponMove");
        Animator file1 = Scene.Text("File1Anim").GetComponent<Animator>(), camera = Scene.Text("CamAnim").GetComponent<Animator>();
        var menu = Scene.Add<PlayAnimation>("Menu", p =>
        {
            p.anim3 = file1;
            p.anim4 = Scene.Text("File2Anim").GetComponent<Animator>();
            p.Upgrade11 = camera;
        });
        GameObject button = UnderPointer("Button", "File1");
        Host.Frame();
        Assert.False(menu.GunMenu.activeSelf);

        ClickCentre();
        Assert.Equal("FILEopen", file1.lastPlayed);

        // Retagging the same object lets one pointer target stand for another button.
        button.tag = "Upgrades";
        ClickCentre();
        Assert.Equal("MenuCamAni2", camera.lastPlayed);
        Assert.False(menu.EnterName.activeSelf);
        // The gun menu and name entry appear only once two seconds have passed, and the file plays
        // its close state with them.
        Host.Run(2f);
        Assert.True(menu.GunMenu.activeSelf && menu.EnterName.activeSelf);
        Assert.Equal("FILEclose", file1.lastPlayed);
        // A further click hides both at once; two more clicks a second apart still leave both
        // hidden two seconds later.
        ClickCentre();
        Assert.False(menu.GunMenu.activeSelf || menu.EnterName.activeSelf);
        ClickCentre();
        Host.Run(1f);
        ClickCentre();
        Host.Run(2f);
        Assert.False(menu.GunMenu.activeSelf || menu.EnterName.activeSelf);

        // OpenWeapons2 alternates: the first call plays WeaponsIn, the second WeaponsOut.
        menu.OpenWeapons2();
        Assert.Equal("WeaponsIn", weapons2.lastPlayed);
        menu.OpenWeapons2();
        Assert.Equal("WeaponsOut", weapons2.lastPlayed);
    }

    [Fact]
    public void AClickedPosterShowsItsPanelAndWantedCloseHidesAll()
    {
        Scene.Camera();
        var info = Scene.Add<OpenInfo>("Info");
        GameObject poster = UnderPointer("Poster", "Gen2");
        Host.Frame();
        ClickCentre();
        Assert.True(info.GEN2info.activeSelf);
        Assert.False(info.Wantedinfo.activeSelf);

        // Retagged as Wantedclose, the same object closes the open panel when clicked.
        poster.tag = "Wantedclose";
        ClickCentre();
        Assert.False(info.GEN2info.activeSelf);
    }

    [Fact]
    public void TheWeaponListScrollsOutAndBackInOnTurretClicks()
    {
        Scene.Camera();
        Animator holder = Scene.Text("ButtonHolder").GetComponent<Animator>();
        Scene.Add<WeoponSelect>("WeaponSelect");
        GameObject turret = UnderPointer("Turret", "Turret");
        Host.Frame();
        // The first turret click scrolls the list out; a second one a second later scrolls it back
        // in.
        ClickCentre();
        Assert.Equal("Weaponscrollout", holder.lastPlayed);
        Host.Run(1f);
        ClickCentre();
        Assert.Equal("Weaponscrollin", holder.lastPlayed);

        // A BACK click plays the SP variant of the scroll-in.
        turret.tag = "BACK";
        ClickCentre();
        Assert.Equal("WeaponscrollinSP", holder.lastPlayed);
    }

    [Fact]
    public void EnablePart2KeepsItsButtonHiddenAndUnclickableForTwoAndAHalfSeconds()
    {
        GameObject button = Scene.Object("Part2");
        Image image = button.AddComponent<Image>();
        button.AddComponent<EnablePart2>();
        Host.Frame();
        Assert.False(image.enabled || button.GetComponent<BoxCollider>().enabled);
        // 2.6 s is just past the two and a half seconds the button must stay hidden and
        // unclickable.
        Host.Run(2.6f);
        Assert.True(image.enabled && button.GetComponent<BoxCollider>().enabled);
    }

    [Fact]
    public void TypeoutTextsClearTheirTextAndTypeItBackLetterByLetter()
    {
        Text first = Scene.Text("Intro", "READY");
        first.gameObject.AddComponent<Typeouttext>();
        Text second = Scene.Text("Briefing", "GO GO");
        Scene.Add<Typeouttext2>("Briefing", null, second.gameObject);
        // After one frame each text shows only its first letter; within half a second all five
        // letters of each are back.
        Host.Frame();
        Assert.Equal("R", first.text);
        Assert.Equal("G", second.text);
        Host.Run(0.5f);
        Assert.Equal("READY", first.text);
        Assert.Equal("GO GO", second.text);
    }

    // Runs frames half a physics step long, as a fast screen does, so some frames have no FixedUpdate.
    static string LevelAfter(System.Action input, float seconds = 0.02f)
    {
        // This first frame starts the scripts before the input acts on them.
        Host.Frame();
        input();
        Host.Run(seconds, 0.01f);
        string level = Host.loadedLevel;
        // Resetting after reading the level empties the scene, so each check below adds its script
        // right before calling this.
        Host.Reset();
        return level;
    }

    [Fact]
    public void SceneChangesAskForTheirLevels()
    {
        var start = Scene.Add<GameStart>("Start");
        Assert.Equal("Mainlevel", LevelAfter(() => start.SendMessage("StartGame")));
        Scene.Add<ExitGame>("Exit");
        Assert.Equal("EXITscreen", LevelAfter(() => Host.PressKey(KeyCode.Escape)));
        Scene.Add<exitmenu>("Exit");
        Assert.Equal("Menue", LevelAfter(() => Host.PressKey(KeyCode.Escape)));
        Scene.Add<LoadMenu>("Exit");
        Assert.Equal("Menue", LevelAfter(() => Host.PressKey(KeyCode.Escape)));
        var crash = Scene.Add<LoadMenu>("Craft");
        // The craft asks for the menu when it enters a trigger with a Window-tagged object.
        Assert.Equal("Menue", LevelAfter(() => Host.TriggerEnter(crash.gameObject, Scene.Object("Window", "Window"))));
        Scene.Add<loadmenu2>("Credits");
        // 11.9 s and 12.1 s bracket the credits timer: nothing is asked before twelve seconds, the
        // menu just after.
        Assert.Null(LevelAfter(() => { }, 11.9f));
        Scene.Add<loadmenu2>("Credits");
        Assert.Equal("Menue", LevelAfter(() => { }, 12.1f));
        Scene.Add<loadmenu2>("Credits");
        // Escape skips the credits timer.
        Assert.Equal("Menue", LevelAfter(() => Host.PressKey(KeyCode.Escape)));
        Scene.Add<clickScreenRestart>("Restart");
        Assert.Equal("Mainlevel", LevelAfter(ClickCentre));
        // The exit screen is reached by a centre click, which needs a camera.
        Scene.Camera();
        Scene.Add<ExitGameScreen>("ExitScreen");
        UnderPointer("ExitButton", "Exit");
        Assert.Equal("Menue", LevelAfter(ClickCentre));
    }

    [Fact]
    public void CountdownStartsTheMainLevelAfter24Seconds()
    {
        Scene.Add<Countdown>("Countdown");
        // Passes only if the level is not yet asked for at 23.85 s but has been by 24.15 s.
        LevelAskedAfter(24f, "Mainlevel");
    }

    [Fact]
    public void WithoutTheFullGameTheTrialScreenShowsAndTimeStopsPast264Seconds()
    {
        var countdown = Scene.Add<Countdown>("Countdown");
        // Setting timeLeft to 264 skips the wait up to the trial limit.
        countdown.timeLeft = 264f;
        Host.Frame();
        Assert.True(countdown.Onoff.activeSelf);
        Assert.Equal(0f, Time.timeScale);

        // The host restarts, and the trial limit is tried again with only the Open save set to 10
        // added, which keeps the screen hidden and time running.
        Host.Reset();
        PlayerPrefs.SetInt("Open", 10);
        countdown = Scene.Add<Countdown>("Countdown");
        countdown.timeLeft = 264f;
        Host.Frame();
        Assert.False(countdown.Onoff.activeSelf);
        Assert.Equal(1f, Time.timeScale);
    }

    [Fact]
    public void TrainingTextsAreTypedInTurnThenTheMenuComesAfter43Seconds()
    {
        Text fuelText = Scene.Text("DestroyFueltruck", "DESTROY THE FUEL TRUCK");
        Text overText = Scene.Text("TrainingOver", "TRAINING OVER");
        foreach (Text text in new[] { fuelText, overText })
        {
            // Texts and their typing scripts start disabled; Enablefueltext is expected to switch
            // them on in turn.
            text.enabled = false;
            Scene.Add<Typeouttext>(text.name, t => t.enabled = false, text.gameObject);
        }
        Scene.Add<Enablefueltext>("Training");
        Host.Run(2f);
        Assert.True(fuelText.enabled);
        Assert.Equal("DESTROY THE FUEL TRUCK", fuelText.text);
        Assert.False(overText.enabled);

        // 2 + 33.1 = 35.1 s: the fuel text has given way to the training-over text.
        Host.Run(33.1f);
        Assert.False(fuelText.enabled);
        Assert.True(overText.enabled);
        // 35.1 + 8 is about 43 s, the menu time the test's name gives.
        LevelAskedAfter(8f, "Menue");
    }

    [Fact]
    public void PopupsTypeTheirMessagesLetterByLetter()
    {
        Text display = Popups(), display2 = GameObject.Find("DisplayText2").GetComponent<Text>(), drone = Scene.Text("Targetinformation");
        var big = GameObject.Find("Crawlspace").GetComponent<TextPopUpBig>();
        var streak = display2.GetComponent<TextPopUpBig2>();
        var small = Scene.Add<TextPopUp>("Status", null, Scene.Text("Status").gameObject);
        var dronePopup = Scene.Add<DronePopuptext>("Targetinformation", null, drone.gameObject);
        Host.Frame();

        // Each popup shows its first letter at once and the whole message 1.5 s later; the status
        // text need only be non-empty.
        big.hit11();
        streak.MultiKill();
        small.PopupBullseye();
        dronePopup.Tank();
        Assert.Equal("P", display.text);
        Assert.Equal("M", display2.text);
        Assert.Equal("T", drone.text);
        Host.Run(1.5f);
        Assert.Equal("PRIORITY TARGET KILLED", display.text);
        Assert.Equal("MULTI KILL", display2.text);
        Assert.Equal("TANK SPOTTED", drone.text);
        Assert.NotEmpty(small.GetComponent<Text>().text);
        // The streak popup also plays its BigText animation.
        Assert.Equal("BigText", display2.GetComponent<Animator>().lastPlayed);
    }

    [Fact]
    public void APopupLocksOutASecondMessageUntilItHasFaded()
    {
        Text display = Popups(), drone = Scene.Text("Targetinformation");
        var big = GameObject.Find("Crawlspace").GetComponent<TextPopUpBig>();
        var dronePopup = Scene.Add<DronePopuptext>("Targetinformation", null, drone.gameObject);
        Host.Frame();
        big.hit11();
        dronePopup.SAMsitetext();
        Host.Run(1.5f);
        // Messages sent 1.5 s after the first ones are dropped: half a second later both texts
        // still hold the first messages.
        big.Rescue11();
        dronePopup.SOStext();
        Host.Run(0.5f);
        Assert.Equal("PRIORITY TARGET KILLED", display.text);
        Assert.Equal("SAM SITE DETECTED", drone.text);

        // After 6 s more, 8 s from the first messages, the popups accept new ones.
        Host.Run(6f);
        big.Rescue11();
        dronePopup.SOStext();
        Host.Run(1.5f);
        Assert.Equal("WOUNDED VIP FOUND", display.text);
        Assert.Equal("SOS SIGNAL RECEIVED", drone.text);
    }

    [Fact]
    public void TheAdScriptShowsNoAdWithoutANetworkAndReturnsToTheMenu()
    {
        var ads = Scene.Add<GoogleMobileAdsDemoScript2>("Crawlspace");
        Host.Frame();
        // With no network the ad call shows nothing, and by the next frame the menu has been asked
        // for.
        ads.NoFuelADdesplay();
        Host.Frame();
        Assert.Equal("Menue", Host.loadedLevel);
    }
}
