/*
 * Drives the scoreboard, bomb bay, guns, traps, pickups and the player's craft through the test
 * host, and checks the results in the static counters on Pointcontrol and Heathbar, in saved
 * preferences and on HUD objects. Most tests first build a round with Round, then set counters or
 * preferences directly and advance frames or seconds to see the reaction. BombBay, Gun and Craft
 * assemble the objects that each weapon or health script is given, around a Mainski craft moving
 * at -12 on x, so velocity checks can compare against that value. The expected numbers assume
 * counters and preferences start at their defaults in every test; Host.Reset is used where one
 * test needs a second fresh start.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// Jobs 6-9 and 12: round start and HUD, score awards and streaks, bombing, player-aimed weapons, the craft.
public class RoundTests : HostTest
{
    /// <summary>
    /// Sets the training flag in the setup callback, then runs one frame so the round's start-up
    /// work (ammo totals, GamesPlayed, the medal check) has happened before the caller reads
    /// anything.
    /// </summary>
    static Pointcontrol Round(bool training = false)
    {
        var points = Scene.Add<Pointcontrol>("Scoreboard", p => p.training = training);
        Host.Frame();
        return points;
    }

    static string Shown(GameObject label)
    {
        // Throws a NullReferenceException if the label carries no Text component.
        return label.GetComponent<Text>().text;
    }

    [Fact]
    public void ARoundStartsWithTheSavedAmmoPlusItsBonusesAndTheHudShowsAndSavesIt()
    {
        // The saved 3 crackers become 5 and the saved 10 AAA become 260, so this first round adds
        // 2 crackers and 250 AAA on top of the saves; the other counters have nothing saved.
        PlayerPrefs.SetInt("CrackerAmmo", 3);
        PlayerPrefs.SetInt("AAAammo", 10);
        Pointcontrol points = Round();
        Assert.Equal(new[] { 5, 44, 8, 8, 260 }, new[] { Pointcontrol.Crackerammo, Pointcontrol.BearTrapammo, Pointcontrol.Magammo, Pointcontrol.Magammo1, Pointcontrol.AAAammo });
        // GamesPlayed goes from unset to 1, and Startammo is written as 10, which is the marker
        // the next test uses to show that the start ammo has already been given.
        Assert.Equal(1, PlayerPrefs.GetInt("GamesPlayed"));
        Assert.Equal(10, PlayerPrefs.GetInt("Startammo"));

        // The HUD texts are read only after 8 seconds, because the refresh test shows that they do
        // not update before then.
        Host.Run(8f);
        Assert.Equal(" 5", Shown(points.AmmoText));
        Assert.Equal("260 AAA", Shown(points.AAAreader));
        // The boosted totals are written back to preferences, so a later round starts from 260
        // rather than from 10.
        Assert.Equal(260, PlayerPrefs.GetInt("AAAammo"));
        Assert.Equal(44, PlayerPrefs.GetInt("BearTrapAmmo"));
    }

    [Fact]
    public void StartAmmoIsGivenOnceAndTheFourthGameAddsItsMilestoneBonus()
    {
        // Startammo at 10 means the start bonus was already spent, and GamesPlayed at 3 makes this
        // round the fourth.
        PlayerPrefs.SetInt("Startammo", 10);
        PlayerPrefs.SetInt("GamesPlayed", 3);
        PlayerPrefs.SetInt("AAASave4", 1);
        Round();
        // With nothing saved and no start bonus, these totals are all that the fourth round adds,
        // and the AAASave4 flag is consumed, ending at 0.
        Assert.Equal(new[] { 1, 6, 1, 40 }, new[] { Pointcontrol.Crackerammo, Pointcontrol.BearTrapammo, Pointcontrol.Magammo, Pointcontrol.AAAammo });
        Assert.Equal(4, PlayerPrefs.GetInt("GamesPlayed"));
        Assert.Equal(0, PlayerPrefs.GetInt("AAASave4"));
    }

    [Fact]
    public void TheHudRefreshesEveryFourTenthsOfASecondAfterTheFirstEight()
    {
        Pointcontrol points = Round();
        // After the first 8 seconds a refresh has run, so the counters set below appear at the
        // next refresh, which falls between 0.3 and 0.5 seconds later, matching a 0.4-second
        // period.
        Host.Run(8f);
        Assert.Equal(" 0", Shown(points.Totalscore));
        // The counters are changed directly; only the refresh copies them into the texts and into
        // the saved Score.
        Pointcontrol.pointCount = 7;
        Pointcontrol.pointCount1 = 2;
        Host.Run(0.3f);
        Assert.Equal(" 0", Shown(points.Totalscore));
        Host.Run(0.2f);
        Assert.Equal(" 7", Shown(points.Totalscore));
        // The bomber display gives each counted kind its own line: civilians from pointCount and
        // doctors from pointCount1.
        Assert.StartsWith("7 Civ\n2 Doctor\n", Shown(points.BommderDisplay));
        Assert.Equal(7, PlayerPrefs.GetInt("Score"));
    }

    [Fact]
    public void PauseTogglesTime()
    {
        Pointcontrol points = Round();
        // Pause works as a toggle: the first call sets timeScale to 0 and the second sets it back
        // to 1, so calls must be paired.
        points.Pause();
        Assert.Equal(0f, Time.timeScale);
        points.Pause();
        Assert.Equal(1f, Time.timeScale);
    }

    [Fact]
    public void ANewPlayerNameClearsTheAwardsAndTheSameNameKeepsShowingThem()
    {
        // A stored player name that differs from NameStay is treated as a new player, so the saved
        // medal count and award score are wiped and the first medal stays hidden.
        PlayerPrefs.SetString("Player name", "Bo");
        PlayerPrefs.SetString("NameStay", "Ace");
        PlayerPrefs.SetInt("SAVE1000SCORE", 3);
        PlayerPrefs.SetInt("AwardScore", 2);
        Pointcontrol points = Round();
        Assert.Equal(0, PlayerPrefs.GetInt("SAVE1000SCORE"));
        Assert.Equal(0, PlayerPrefs.GetInt("AwardScore"));
        Assert.False(points.SCORE1000Award1.activeSelf);

        // After the reset neither name is set, so the round is not treated as a new player and the
        // saved medal count of 3 survives.
        Host.Reset();
        PlayerPrefs.SetInt("SAVE1000SCORE", 3);
        points = Round();
        // The medals are hidden by hand after start to show that a frame re-shows the first three
        // medals for a saved count of 3, while the fourth stays hidden.
        points.SCORE1000Award1.SetActive(false);
        points.SCORE3000Award4.SetActive(false);
        Host.Frame();
        Assert.Equal(3, PlayerPrefs.GetInt("SAVE1000SCORE"));
        Assert.True(points.SCORE1000Award1.activeSelf && points.SCORE3000Award3.activeSelf);
        Assert.False(points.SCORE3000Award4.activeSelf);
    }

    [Fact]
    public void PassingAScoreThresholdShowsAMedalSavesItAndAddsAPoint()
    {
        Text display = Popups();
        Pointcontrol points = Round();
        // A score of 40 crosses the first threshold. The frame adds one bonus point (41), saves
        // one medal and shows medal 1, and outside training it leaves Trainingsave at 0.
        Pointcontrol.pointCount = 40;
        Host.Frame();
        Assert.Equal(41, Pointcontrol.pointCount);
        Assert.Equal(1, PlayerPrefs.GetInt("SAVE1000SCORE"));
        Assert.True(points.SCORE1000Award1.activeSelf);
        Assert.Equal(0, PlayerPrefs.GetInt("Trainingsave"));
        // The popup text appears with a delay, so it is read one second later.
        Host.Run(1f);
        Assert.Equal("MEDAL AWARDED", display.text);

        // Jumping to 145 crosses two more thresholds in a single frame: each adds one point (147),
        // and the saved count rises from 1 to 3.
        Pointcontrol.pointCount = 145;
        Host.Frame();
        Assert.Equal(147, Pointcontrol.pointCount);
        Assert.Equal(3, PlayerPrefs.GetInt("SAVE1000SCORE"));
    }

    [Fact]
    public void InTrainingTheFirstMedalCompletesTheTraining()
    {
        Popups();
        Round(true);
        // This is the same 40-point crossing as above, but with the training flag set it also
        // saves Trainingsave as 1.
        Pointcontrol.pointCount = 40;
        Host.Frame();
        Assert.Equal(1, PlayerPrefs.GetInt("Trainingsave"));
    }

    [Fact]
    public void StreaksShowTheirMessageAddBonusPointsAndResetAfterFourSeconds()
    {
        Popups();
        Round();
        // Five kills from one blast give 5 points plus a 4-point multi-kill bonus, for 9, and the
        // DisplayText2 label reads MULTI KILL.
        BlastFigures(5);
        Host.Run(1f);
        Assert.Equal(9, Pointcontrol.pointCount);
        Assert.Equal("MULTI KILL", GameObject.Find("DisplayText2").GetComponent<Text>().text);
        // The further 3.1 seconds take the time since the kills past 4 seconds, so the streak
        // counter pointDoublekill has gone back to 0.
        Host.Run(3.1f);
        Assert.Equal(0, Pointcontrol.pointDoublekill);

        // Ten more kills add 10 points and a 6-point bonus to the earlier 9, giving 25 after one
        // frame.
        BlastFigures(10);
        Host.Frame();
        Assert.Equal(25, Pointcontrol.pointCount);
    }

    // Figures caught by one nuke blast between two frames.
    static void BlastFigures(int count)
    {
        var figures = new moveforward[count];
        for (int i = 0; i < count; i++) figures[i] = Figure();
        // The frame lets the new figures start before the blast touches them; every figure meets
        // the same blast object.
        Host.Frame();
        GameObject blast = Tagged("Nukedamage");
        foreach (moveforward figure in figures) Host.TriggerEnter(figure.gameObject, blast);
    }

    [Fact]
    public void MoreThanFourBombKillsGiveABearTrap()
    {
        Round();
        // Five bomb kills is more than four, so one frame turns them into one bear trap (the
        // round's 44 plus 1 gives 45) and clears the bomb counter.
        Pointcontrol.pointCountBOMB = 5;
        Host.Frame();
        Assert.Equal(45, Pointcontrol.BearTrapammo);
        Assert.Equal(0, Pointcontrol.pointCountBOMB);
    }

    static DropBomb BombBay()
    {
        // The craft's velocity of -12 on x is the value that released drops are expected to carry.
        GameObject craft = Scene.Object("Mainski");
        craft.AddComponent<Rigidbody>().velocity = new Vector3(-12, 0, 0);
        var bay = new GameObject("BombBay");
        // The bay is a child of the craft, and DropBomb is placed on that child.
        bay.transform.parent = craft.transform;
        return Scene.Add<DropBomb>("BombBay", d =>
        {
            // Each drop array holds one prefab whose tag lets Count find the spawned copies.
            d.Nuke = new[] { Scene.Prefab("Nuke", "Nuke").GetComponent<Rigidbody>() };
            d.Bomb = new[] { Scene.Prefab("Bomb", "Bomb").GetComponent<Rigidbody>() };
            d.SkyDiver = new[] { Scene.Prefab("SkyDiver", "SkyArmy").GetComponent<Rigidbody>() };
        }, bay);
    }

    [Fact]
    public void ANukeDropsWithTheCraftsVelocityStartsTheReloadAndSwitchesToTheDroneCamera()
    {
        // Two crackers allow exactly two nukes in this test.
        Pointcontrol.Crackerammo = 2;
        DropBomb bay = BombBay();
        // Just over 5 seconds after start, the cracker reload indicator RELOADC2 is showing.
        Host.Run(5.1f);
        Assert.True(bay.RELOADC2.activeSelf);

        bay.ArmNuke();
        // Arming a nuke and then calling BombsAway releases a nuke that carries the craft's
        // velocity, and the cracker is spent at once.
        bay.BombsAway();
        Assert.Equal(new Vector3(-12, 0, 0), GameObject.FindGameObjectWithTag("Nuke").GetComponent<Rigidbody>().velocity);
        Assert.Equal(1, Pointcontrol.Crackerammo);
        // One frame later the reload indicator is on and the armed indicator NukeOn is off.
        Host.Frame();
        Assert.True(bay.RELOAD.activeSelf);
        Assert.False(bay.NukeOn.activeSelf);
        // A second after the drop the view has switched to Cam1 and the drone canvas, away from
        // Cam2 and the bomber canvas.
        Host.Run(1f);
        Assert.True(bay.Cam1.activeSelf && bay.CanvasDrone.activeSelf);
        Assert.False(bay.Cam2.activeSelf || bay.CanvasBomber.activeSelf);

        // Arming and releasing during the reload drops nothing, so the count stays at 1.
        bay.ArmNuke();
        Host.Frame();
        bay.BombsAway();
        Assert.Equal(1, Count("Nuke"));
        // After 11 more seconds the reload is over, and the second nuke uses the last cracker.
        Host.Run(11f);
        bay.ArmNuke();
        bay.BombsAway();
        Assert.Equal(2, Count("Nuke"));
        Assert.Equal(0, Pointcontrol.Crackerammo);
    }

    [Fact]
    public void BombsAndSkyDiversSpendTheirCountersAndNoneLeftDropsNothing()
    {
        // One bear trap and one Magammo, with Magammo1 left at 0.
        Pointcontrol.BearTrapammo = 1;
        Pointcontrol.Magammo = 1;
        DropBomb bay = BombBay();
        Host.Frame();
        bay.ArmBomb();
        // The second BombsAway drops nothing because the one bear trap is spent; likewise the
        // second SkyDivers call finds no Magammo left, and SkyDiversMedic has no Magammo1 to
        // spend.
        bay.BombsAway();
        bay.BombsAway();
        bay.SkyDivers();
        bay.SkyDivers();
        bay.SkyDiversMedic();
        Assert.Equal(1, Count("Bomb"));
        Assert.Equal(1, Count("SkyArmy"));
        Assert.Equal(0, Pointcontrol.BearTrapammo + Pointcontrol.Magammo + Pointcontrol.Magammo1);
        Assert.Equal(0, Count("Nuke"));
    }

    static CargoPlanAA Gun()
    {
        // The ground under the pointer gives the gun a point to aim at; the shell prefab is tagged
        // AAbullet so that shots can be counted.
        Scene.Camera();
        UnderPointer("Ground", "Ground");
        return Scene.Add<CargoPlanAA>("Gun", g =>
        {
            g.Gun = true;
            g.projectile = new[] { Scene.Prefab("Shell", "AAbullet").GetComponent<Rigidbody>() };
            g.transform.position = new Vector3(0, -5, 0);
        });
    }

    [Fact]
    public void HoldingOnTheGroundAimsTheGunThereAndFiresWhileAmmoIsLeft()
    {
        // Both the saved and the live AAA counts start at 5; later only the saved one is set to 0,
        // and that alone stops the firing.
        PlayerPrefs.SetInt("AAAammo", 5);
        Pointcontrol.AAAammo = 5;
        CargoPlanAA gun = Gun();
        Host.Frame();
        // Holding at the screen centre aims the gun at the ground hit point: from (0,-5,0) to
        // (0,0,9.5) the direction is (0,5,9.5) normalised.
        Host.MouseDown(Scene.ScreenCentre);
        Host.Run(1f);
        Assert.Equal(new Vector3(0, 5, 9.5f).normalized, gun.transform.rotation * Vector3.forward);
        int shots = Count("AAbullet");
        // One second of holding gives 4 or 5 shells, the range allowing for frame timing, and each
        // shell takes one from AAAammo.
        Assert.InRange(shots, 4, 5);
        Assert.Equal(5 - shots, Pointcontrol.AAAammo);

        PlayerPrefs.SetInt("AAAammo", 0);
        Host.Run(1f);
        Assert.Equal(shots, Count("AAbullet"));
    }

    [Fact]
    public void TheGunCooldownShortensWithEachUpgradeLevel()
    {
        PlayerPrefs.SetInt("GUNupgrade", 10);
        CargoPlanAA gun = Gun();
        Host.Frame();
        // Upgrade level 10 gives a cooldown of 0.10 and level 3 gives 0.17, both consistent with
        // 0.20 minus 0.01 per level.
        Assert.Equal(0.10f, gun.coolDown);
        PlayerPrefs.SetInt("GUNupgrade", 3);
        // Start is called again directly so the cooldown is recomputed from the changed
        // preference.
        gun.Start();
        Assert.Equal(0.17f, gun.coolDown);
    }

    [Fact]
    public void TheCargoGunFiresOnATapOnceItsCooldownHasPassed()
    {
        var gun = Scene.Add<CargoPlanAAFIRE>("CargoGun", g => { g.coolDown = 0.5f; g.projectileSpeed = 30; g.shellcasepos = g.transform; g.projectile = Scene.Prefab("Round", "AAbullet").GetComponent<Rigidbody>(); });
        Host.Frame();
        // A tap right after start fires nothing because the 0.5-second cooldown has not yet
        // passed.
        Scene.Click(Scene.ScreenCentre);
        Assert.Equal(0, Count("AAbullet"));
        Host.Run(0.5f);
        Scene.Click(Scene.ScreenCentre);
        // Once the cooldown has passed, a tap fires a round moving at the projectileSpeed of 30
        // along the gun's forward z axis.
        Assert.Equal(new Vector3(0, 0, 30), GameObject.FindGameObjectWithTag("AAbullet").GetComponent<Rigidbody>().velocity);
    }

    [Fact]
    public void TheSmallTurretFiresWhenReleasedOverTheTargetArea()
    {
        Scene.Camera();
        UnderPointer("Targetarea", "Untagged");
        Scene.Add<Turretfire1SMALL>("Turret", t => { t.AmmoSmall = 3; t.shellcasepos = t.GunsShockpos = t.transform; t.projectile = Scene.Prefab("Round", "AAbullet").GetComponent<Rigidbody>(); });
        Host.Run(0.5f);
        // Releasing the pointer over the target area fires one round, and the saved AmmoSmall
        // drops from 3 to 2.
        Host.MouseUp(Scene.ScreenCentre);
        Host.Frame();
        Assert.Equal(1, Count("AAbullet"));
        Assert.Equal(2, PlayerPrefs.GetInt("AmmoSmall"));
    }

    [Fact]
    public void AChosenTrapIsPlacedWhereTheClickLandsWhileAmmoLasts()
    {
        Scene.Camera();
        UnderPointer("Ground", "Ground");
        // The cracker prefab is tagged Nuke so that the placed trap can be found by tag.
        var bugs = Scene.Add<KillBug>("KillBug", k => k.Cracker = new[] { Scene.Prefab("Cracker", "Nuke") });
        PlayerPrefs.SetInt("CrackerAmmo", 1);
        Pointcontrol.Crackerammo = 1;
        Host.Frame();
        // CrackerOnoff selects the cracker and lights Green1. A click then places the trap at the
        // ground hit point (0,0,9.5), spends one cracker and clears the selection.
        bugs.CrackerOnoff();
        Assert.True(bugs.Green1.activeSelf);
        ClickCentre();
        Assert.Equal(new Vector3(0, 0, 9.5f), GameObject.FindGameObjectWithTag("Nuke").transform.position);
        Assert.Equal(0, Pointcontrol.Crackerammo);
        Assert.False(bugs.Green1.activeSelf);

        // With the saved cracker count at 0, selecting and clicking again places nothing.
        PlayerPrefs.SetInt("CrackerAmmo", 0);
        bugs.CrackerOnoff();
        ClickCentre();
        Assert.Equal(1, Count("Nuke"));
    }

    [Fact]
    public void ClickedAmmoCratesAndFlamingosPay()
    {
        Scene.Camera();
        Text display = Scene.Text("DisplayText");
        // The popup script sits on the DisplayText object itself, with the shadow text as its
        // second label.
        Scene.Add<TextPopUpBig>("DisplayText", t => { t.Distext1 = display.gameObject; t.Distext2 = Scene.Text("Shadow").gameObject; }, display.gameObject);
        Scene.Add<AddAmmo>("AddAmmo");
        GameObject crate = UnderPointer("Crate", "ADAMMO");
        Pointcontrol points = Round();
        Host.Run(8f);
        // A clicked crate is worth 4 AAA, taken from the count before the click; the reader and
        // the save must both show the new total.
        int ammo = Pointcontrol.AAAammo + 4;
        ClickCentre();
        // Unity's overloaded == reports a destroyed object as null, which is how removal is
        // checked throughout.
        Assert.True(crate == null);
        Host.Run(1f);
        Assert.Equal("AMMO COLLECTED", display.text);
        Assert.Equal(ammo + " AAA", Shown(points.AAAreader));
        Assert.Equal(ammo, PlayerPrefs.GetInt("AAAammo"));

        // FlamingoDie pays when an object tagged CRATE is clicked: one point and one feather
        // spawn. A blast on the bird then removes it and spawns a second burst.
        var bird = Scene.Add<FlamingoDie>("Flamingo", f => f.Feathers = Scene.Prefab("Feathers", "Finish"));
        UnderPointer("Crate", "CRATE");
        Host.Frame();
        ClickCentre();
        Assert.Equal(1, Pointcontrol.pointCount);
        Assert.Equal(1, Count("Finish"));
        Host.TriggerEnter(bird.gameObject, Tagged("Nukedamage"));
        Host.Frame();
        Assert.True(bird == null);
        Assert.Equal(2, Count("Finish"));
    }

    [Fact]
    public void ClickingATagSwitchTurnsTheTargetAreaOffForAFifthOfASecond()
    {
        Scene.Camera();
        GameObject area = Scene.Object("Targetarea");
        area.transform.position = new Vector3(0, 50, 0);
        Scene.Add<tagchange>("TagChange");
        GameObject clicked = UnderPointer("Switch", "TagSwitch");
        // Pressing on a TagSwitch object disables the target area's collider and retags the
        // clicked object as Scud; 0.22 seconds later, just past a fifth of a second, the collider
        // is back on.
        Host.MouseDown(Scene.ScreenCentre);
        Host.Frame();
        Assert.False(area.GetComponent<Collider>().enabled);
        Assert.Equal("Scud", clicked.tag);
        Host.Run(0.22f);
        Assert.True(area.GetComponent<Collider>().enabled);
    }

    static Heathbar Craft(GameObject crawlspace = null)
    {
        (crawlspace ?? new GameObject("Crawlspace")).AddComponent<GoogleMobileAdsDemoScript2>();
        GameObject craft = Scene.Object("Mainski");
        craft.AddComponent<Rigidbody>().velocity = new Vector3(-12, 0, 0);
        // The fan starts disabled so the crash test can see it being switched on.
        craft.AddComponent<Fanrotate>().enabled = false;
        // Each bullet does 30 damage and each AA plane 5, and the wreck prefab is tagged Respawn
        // so that it can be found.
        return Scene.Add<Heathbar>("Mainski", h => { h.damage = 30; h.damageAAplane = 5; h.PlaneCrash = new[] { Scene.Prefab("Wreck", "Respawn").GetComponent<Rigidbody>() }; }, craft);
    }

    [Fact]
    public void HitsTakeArmorBeforeHealthAndTheTickShowsTheDamage()
    {
        Heathbar craft = Craft();
        GameObject bullet = Tagged("Bullet");
        // Four bullets at 30 each take 120 from armor alone: armor ends at -20 while health stays
        // at 100.
        for (int i = 0; i < 4; i++) Host.TriggerEnter(craft.gameObject, bullet);
        Assert.Equal(-20, craft.curArmor);
        Assert.Equal(100, craft.curHealth);
        // The first tick at about 8 seconds clamps armor to 0 and shows the bullet damage markers.
        Host.Run(8.05f);
        Assert.Equal(0, craft.curArmor);
        Assert.True(craft.Bulletdam4.activeSelf && craft.Bulletdam1.activeSelf);

        // With the armor gone, a bullet takes 30 from health (70) and an AA plane takes 5 more
        // (65).
        Host.TriggerEnter(craft.gameObject, bullet);
        Host.TriggerEnter(craft.gameObject, Tagged("AAPlane"));
        Assert.Equal(70 - craft.damageAAplane, craft.curHealth);
        // A Health pickup adds 10 by the next tick, 1.25 seconds later, taking health from 65 to
        // 75; markers 2 and 3 then reflect that level.
        Host.TriggerEnter(craft.gameObject, Tagged("Health"));
        Host.Run(1.25f);
        Assert.Equal(80 - craft.damageAAplane, craft.curHealth);
        Assert.True(craft.Bulletdam2.activeSelf);
        Assert.False(craft.Bulletdam3.activeSelf);
        Assert.Equal(94 * 0.75f, PlayerPrefs.GetFloat("playerhealth"), 3);
    }

    [Fact]
    public void FuelDrainsEachTickTheAlarmShowsBelow30AndAnEmptyTankEndsTheRound()
    {
        Heathbar craft = Craft();
        // The first tick, at about 8 seconds, drains the fuel to 99.
        Host.Run(8.05f);
        Assert.Equal(99, Heathbar.curfuel);
        // Ticks then come every 1.25 seconds: the alarm is on at 30 and off again at 50.
        Heathbar.curfuel = 30;
        Host.Run(1.25f);
        Assert.True(craft.Fuelalarm.activeSelf);
        Heathbar.curfuel = 50;
        Host.Run(1.25f);
        Assert.False(craft.Fuelalarm.activeSelf);

        // An empty tank loads the Menue scene on the next tick.
        Heathbar.curfuel = 0;
        Host.Run(1.25f);
        Assert.Equal("Menue", Host.loadedLevel);
    }

    [Fact]
    public void ACrashLeavesAWreckSwitchesToTheCrashCameraAndReturnsToTheMenuNineSecondsLater()
    {
        Heathbar craft = Craft();
        // Zero health at the first tick spawns a wreck carrying the craft's -12 x velocity, starts
        // the fan, switches to Cam1, hides the HUD canvas and leaves the body non-kinematic.
        craft.curHealth = 0;
        Host.Run(8.05f);
        Assert.Equal(new Vector3(-12, 0, 0), GameObject.FindGameObjectWithTag("Respawn").GetComponent<Rigidbody>().velocity);
        Assert.True(craft.GetComponent<Fanrotate>().enabled && craft.Cam1.activeSelf);
        Assert.False(craft.Cam2.activeSelf || craft.CANvas1.activeSelf || craft.GetComponent<Rigidbody>().isKinematic);
        LevelAskedAfter(9f, "Menue");
    }

    [Fact]
    public void TheCraftFliesForwardSteersOnClicksBouncesOffBoundariesAndResets()
    {
        Scene.Camera();
        GameObject crawlspace = Scene.Object("Crawlspace");
        crawlspace.AddComponent<CameraControl>();
        // The crawlspace starts at (1,2,3), the position a Reset trigger must restore.
        crawlspace.transform.position = new Vector3(1, 2, 3);
        GameObject craft = Scene.Object("Mainski");
        Rigidbody body = craft.AddComponent<Rigidbody>();
        var controls = Scene.Add<AnroidMoveArrowcontrol>("Mainski", a => { a.speed = 50; a.power = 10; a.power2 = 0; a.Right = 10; a.Left = 10; }, craft);
        UnderPointer("LeftArrow", "LEFT");
        // With the LEFT arrow under the pointer but not pressed, the first frame already moves the
        // craft toward -x and hides ALLoutWar.
        Host.Frame();
        Assert.False(controls.ALLoutWar.activeSelf);
        Assert.True(body.velocity.x < 0);

        body.velocity = Vector3.zero;
        // Pressing on the left arrow pushes the craft toward -z.
        Host.MouseDown(Scene.ScreenCentre);
        Host.Frame();
        Assert.True(body.velocity.z < 0);
        Host.MouseUp(Scene.ScreenCentre);
        body.velocity = Vector3.zero;
        // Staying inside a Boundry trigger pushes the craft back toward +z.
        Host.TriggerStay(craft, Tagged("Boundry"));
        Assert.True(body.velocity.z > 0);

        // The crawlspace is moved away so the test can see the Reset trigger put it back, along
        // with the craft's fixed spawn point and the ALLoutWar object.
        crawlspace.transform.position = new Vector3(50, 60, 70);
        Host.TriggerEnter(craft, Tagged("Reset"));
        Assert.True(controls.ALLoutWar.activeSelf);
        Assert.Equal(new Vector3(1, 2, 3), crawlspace.transform.position);
        Assert.Equal(new Vector3(758.7f, 109.5f, 350.78f), craft.transform.position);
    }

    [Fact]
    public void MaxSpeedKeepsTheCraftsDirectionButCapsItsSpeed()
    {
        var craft = Scene.Object("Mainski");
        // A speed of 50 from (30,0,40) is scaled down to 20 with the same direction: 0.4 times the
        // vector gives (12,0,16).
        craft.AddComponent<Rigidbody>().velocity = new Vector3(30, 0, 40);
        craft.AddComponent<MaxSpeed>();
        Host.Frame();
        Assert.Equal(new Vector3(12, 0, 16), craft.GetComponent<Rigidbody>().velocity);
    }
}
