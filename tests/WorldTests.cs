/*
 * Checks how figures, buildings, missions, enemy defences, spawners and moving scenery react to
 * triggers, collisions and elapsed time. Results are read by counting tagged spawns, by reading
 * static counters on Pointcontrol, Heathbar and HitList, and from saved preferences. Each test
 * builds its objects with Scene.Add, usually setting fields in the callback, then fires events
 * through Host and advances frames or seconds. Tagged supplies a bare object with a given tag to
 * act as the other side of an event, which is why prefabs are given tags that Count can find.
 * Removal is checked with Unity's == null, which is true once an object has been destroyed.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// Jobs 10, 11, 13 and 14: casualties and destruction, missions, enemy defences and spawns, world motion.
public class WorldTests : HostTest
{
    [Fact]
    public void ANukeBlastCountsAFigureOnceAndRemovesItTenSecondsLater()
    {
        moveforward figure = Figure();
        Host.Frame();
        GameObject blast = Tagged("Nukedamage");
        // The same blast hits twice, and then a Totaldestroy hit follows, yet the figure is
        // counted once, both in the total and in the bomb counter, and its trail is switched on.
        Host.TriggerEnter(figure.gameObject, blast);
        Host.TriggerEnter(figure.gameObject, blast);
        Host.TriggerEnter(figure.gameObject, Tagged("Totaldestroy"));
        Assert.Equal(1, Pointcontrol.pointCount);
        Assert.Equal(1, Pointcontrol.pointCountBOMB);
        Assert.True(figure.GetComponent<TrailRenderer>().enabled);
        // The figure stays for just under 10 seconds without spawning a Burn effect, and is gone
        // by 10.1 seconds.
        Host.Run(9.9f);
        Assert.Null(GameObject.Find("Burn(Clone)"));
        Assert.False(figure == null);
        Host.Run(0.2f);
        Assert.True(figure == null);
        // Fields of a destroyed component can still be read in C#, so the test can check that
        // emit2's animator was left set to autodestruct.
        Assert.True(figure.emit2.autodestruct);
    }

    [Fact]
    public void EachOtherHazardSpawnsItsEffectAndRemovesTheFigure()
    {
        // Each row pairs a hazard tag with the effect prefab whose clone it must spawn; the figure
        // must be gone one frame after the hit.
        string[,] hazards = { { "Totaldestroy", "Burn" }, { "AAplane", "Explode1" }, { "IronCannon", "Explode2iron" }, { "Acid", "Explode3acid" } };
        for (int i = 0; i < hazards.GetLength(0); i++)
        {
            moveforward figure = Figure();
            Host.Frame();
            Host.TriggerEnter(figure.gameObject, Tagged(hazards[i, 0]));
            Host.Frame();
            Assert.True(figure == null);
            Assert.NotNull(GameObject.Find(hazards[i, 1] + "(Clone)"));
        }
        // Each of the four hazards counts one bomb kill and one streak kill.
        Assert.Equal(4, Pointcontrol.pointCountBOMB);
        Assert.Equal(4, Pointcontrol.pointDoublekill);

        // A figure that lands on Ground is removed after about 4 seconds instead.
        moveforward fallen = Figure();
        Host.Frame();
        Host.TriggerEnter(fallen.gameObject, Tagged("Ground"));
        Host.Run(4.1f);
        Assert.True(fallen == null);
    }

    [Fact]
    public void AFallenBugCountsItsKindAndCompletesItsMission()
    {
        // A doctor counts into pointCount1 and a civilian into pointCount; hit3 marks the third
        // hit-list mission as done and saves it.
        Scene.Add<ThisBugDie>("Doctor", b => { b.Doctor = true; b.hit3 = true; });
        Scene.Add<ThisBugDie>("Crowd", b => b.Civilian = true);
        Host.Frame();
        Assert.Equal(1, Pointcontrol.pointCount1);
        Assert.Equal(1, Pointcontrol.pointCount);
        Assert.True(HitList.Hit3done);
        Assert.Equal(1, PlayerPrefs.GetInt("hitSave3"));
        // By 5.1 seconds pointCount has risen by 5, from 1 to 6.
        Host.Run(5.1f);
        Assert.Equal(6, Pointcontrol.pointCount);
    }

    [Fact]
    public void WindowsShatterOnceAndSkyArmyScoresOnce()
    {
        var window = Scene.Add<DestroyWindows>("Window", w => w.Glass = new[] { Scene.Prefab("Glass", "Finish") });
        Host.Frame();
        GameObject army = Tagged("SkyArmy"), blast = Tagged("Nukedamage");
        // Repeated SkyArmy and blast hits still yield one point, one glass spawn and the window's
        // removal.
        Host.TriggerEnter(window.gameObject, army);
        Host.TriggerEnter(window.gameObject, army);
        Host.TriggerEnter(window.gameObject, blast);
        Host.TriggerEnter(window.gameObject, blast);
        Host.Frame();
        Assert.Equal(1, Pointcontrol.pointCount);
        Assert.Equal(1, Count("Finish"));
        Assert.True(window == null);
    }

    [Fact]
    public void ShotDownPlanesScoreAndFuelTanksRefuel()
    {
        // The tank starts with Planehealth 0 and is marked as a fuel tank.
        var tank = Scene.Add<DeleteObjectWhileMoving>("FuelTank", d => { d.Planehealth = 0; d.Fueltank = true; }, Scene.Object("FuelTank"));
        var plane = Scene.Add<DeleteObjectWhileMoving>("Plane", null, Scene.Object("Plane"));
        GameObject bullet = Tagged("AAplane");
        // Two AAplane collisions on the tank and one blast on the plane together add 4 points, and
        // they leave the fuel at 40 and Srapnal2 debris behind.
        Host.CollisionEnter(tank.gameObject, bullet, Vector3.zero, Vector3.up);
        Host.CollisionEnter(tank.gameObject, bullet, Vector3.zero, Vector3.up);
        Host.TriggerEnter(plane.gameObject, Tagged("Nukedamage"));
        Host.Frame();
        Assert.Equal(4, Pointcontrol.pointCount);
        Assert.Equal(40, Heathbar.curfuel);
        Assert.True(tank == null && plane == null);
        Assert.NotNull(GameObject.Find("Srapnal2(Clone)"));
    }

    [Fact]
    public void SheepHitByTheCraftAreCountedShownAndSaved()
    {
        Text tally = Scene.Text("SheepCount");
        tally.gameObject.AddComponent<DeadsheepControl>();
        GameObject sheep = Scene.Object("Sheep");
        sheep.AddComponent<Rigidbody>();
        Scene.Add<Deadsheepoint>("Sheep", null, sheep);
        Host.Frame();
        // Contact with Mainski counts the sheep, writes the tally text as "    Sheep:1", saves the
        // count as Score21 and removes the sheep.
        Host.TriggerEnter(sheep, Scene.Object("Mainski"));
        Host.Frame();
        Assert.Equal("    Sheep:1", tally.text);
        Assert.Equal(1, PlayerPrefs.GetInt("Score21"));
        Assert.True(sheep == null);
    }

    [Fact]
    public void BombsSendPeopleRunningOnceAndTheGunEmptiesBuildingsAndTrucks()
    {
        var building = Scene.Add<CreatPeopleManRun>("Building", c =>
        {
            c.building = true;
            c.People = new[] { Scene.Prefab("Runner", "Player") };
            c.RandomPeople = new[] { Scene.Prefab("Faller", "Respawn") };
        });
        GameObject truck = new GameObject("Truck");
        truck.AddComponent<MoveVehicle>().enabled = false;
        Scene.Add<CreatPeopleManRun>("Truck", c => c.truck = true, truck);
        Host.Frame();
        GameObject bomb = Tagged("Bomb"), gun = Scene.Object("AAA");
        // Two bombs and two gun hits on the building give one runner and one faller, so each
        // reaction happens once; the truck hit by the gun starts moving, and a RandomPeople clone
        // appears.
        Host.TriggerEnter(building.gameObject, bomb);
        Host.TriggerEnter(building.gameObject, bomb);
        Host.TriggerEnter(building.gameObject, gun);
        Host.TriggerEnter(building.gameObject, gun);
        Host.TriggerEnter(truck, gun);
        Assert.Equal(1, Count("Player"));
        Assert.Equal(1, Count("Respawn"));
        Assert.True(truck.GetComponent<MoveVehicle>().enabled);
        Assert.NotNull(GameObject.Find("RandomPeople(Clone)"));
    }

    [Fact]
    public void DestructionScriptsSpawnTheirEffectsAndRemoveTheirObjects()
    {
        var wall = Scene.Add<Walldestroy>("Wall");
        var blastWall = Scene.Add<Walldestroy>("Wall", w => w.particaltrigger = true);
        var tank = Scene.Add<TankDestroy>("Tank");
        var fuelTank = Scene.Add<fueltankExp>("FuelTank");
        var fire = Scene.Add<FuelFire>("Fire");
        var bug = Scene.Object("Bug");
        var bugKiller = Scene.Add<DestroyBug>("BugKiller");
        var shell = Scene.Add<Projectile>("Shell", null, Scene.Object("Shell"));
        var crash = Scene.Add<PlaneCrash>("Crash");
        var bullet = Scene.Add<AAbullets>("Bullet", null, Scene.Object("Bullet"));
        Host.Frame();
        GameObject ground = Tagged("Ground"), leak = Tagged("GasLeak");
        // Each destruction script gets its own cue: ground for the wall, crash and bullet; blasts
        // for the tank and the particle wall; GasLeak for the fuel tank; Clear for the fire; a bug
        // collision for the killer; Terrain for the shell.
        Host.CollisionEnter(wall.gameObject, ground, Vector3.zero, Vector3.up);
        Host.TriggerEnter(tank.gameObject, Tagged("Nukedamage"));
        Host.TriggerEnter(blastWall.gameObject, Tagged("Nukedamage"));
        // Three gas leaks leave the fuel tank standing after a frame; the fourth leak, below, is
        // the one it falls to.
        for (int i = 0; i < 3; i++) Host.TriggerEnter(fuelTank.gameObject, leak);
        Host.Frame();
        Assert.False(fuelTank == null);
        Host.TriggerEnter(fuelTank.gameObject, leak);
        Host.TriggerEnter(fire.gameObject, Tagged("Clear"));
        // The bug is the object hit, and it is the bug that must be removed.
        Host.CollisionEnter(bugKiller.gameObject, bug, Vector3.zero, Vector3.up);
        // The terrain explosion must appear at the contact point (1,2,3).
        Host.CollisionEnter(shell.gameObject, Tagged("Terrain"), new Vector3(1, 2, 3), Vector3.up);
        Host.CollisionEnter(crash.gameObject, ground, Vector3.zero, Vector3.up);
        Host.CollisionEnter(bullet.gameObject, ground, Vector3.zero, Vector3.up);
        Host.Run(0.1f);

        Assert.True(wall == null && blastWall == null && tank == null && fuelTank == null && fire == null && bug == null && shell == null && crash == null);
        Assert.NotNull(GameObject.Find("Wall(Clone)"));
        Assert.NotNull(GameObject.Find("Explode1(Clone)"));
        Assert.NotNull(GameObject.Find("FuelFire(Clone)"));
        Assert.Equal(new Vector3(1, 2, 3), GameObject.Find("TerrainExp2(Clone)").transform.position);
        Assert.NotNull(GameObject.Find("Explosion2(Clone)"));
        Assert.NotNull(GameObject.Find("Explosion(Clone)"));
        // The AA bullet outlasts the others and is gone only after 2 more seconds.
        Host.Run(2f);
        Assert.True(bullet == null);
    }

    static MostWanted Mission(System.Action<MostWanted> role)
    {
        // Each mission gets its own Mission object, with the role flag set in the callback.
        return Scene.Add<MostWanted>("Mission", role, Scene.Object("Mission"));
    }

    [Fact]
    public void AStruckTargetIsSavedRemovedAndAnnounced()
    {
        Text display = Popups();
        MostWanted target = Mission(m => m.hit2 = true);
        Host.Frame();
        // A blast on a hit2 target saves the mission, removes the target and shows PRIORITY TARGET
        // KILLED within 1.5 seconds.
        Host.TriggerEnter(target.gameObject, Tagged("Nukedamage"));
        Host.Run(1.5f);
        Assert.True(HitList.Hit2done);
        Assert.Equal(1, PlayerPrefs.GetInt("hitSave2"));
        Assert.True(target == null);
        Assert.Equal("PRIORITY TARGET KILLED", display.text);
    }

    [Fact]
    public void EachMissionRoleAnswersOnlyToItsOwnTags()
    {
        Popups();
        MostWanted rescue = Mission(m => m.rescue1 = true), general = Mission(m => m.General2 = true);
        MostWanted extra = Mission(m => m.extra1 = true), killit = Mission(m => m.killit = true);
        Host.Frame();
        GameObject plane = Tagged("AAplane");
        // Each role is first hit by a tag it must ignore or obey: rescue ignores blasts and extra
        // ignores planes, while general falls to a plane and killit to Totaldestroy.
        Host.TriggerEnter(rescue.gameObject, Tagged("Nukedamage"));
        Host.TriggerEnter(extra.gameObject, plane);
        Host.TriggerEnter(general.gameObject, plane);
        Host.TriggerEnter(killit.gameObject, Tagged("Totaldestroy"));
        Host.Frame();
        Assert.False(rescue == null || extra == null);
        Assert.True(general == null && killit == null);
        Assert.True(HitList.General2done);
        Assert.Equal(1, PlayerPrefs.GetInt("General2save"));
        Assert.Equal(0, PlayerPrefs.GetInt("RescueSave1") + PlayerPrefs.GetInt("extra1save"));

        // SkyRescue completes the rescue and SkySpecialforces completes the extra mission, each
        // saving 1.
        Host.TriggerEnter(rescue.gameObject, Tagged("SkyRescue"));
        Host.TriggerEnter(extra.gameObject, Tagged("SkySpecialforces"));
        Host.Frame();
        Assert.True(rescue == null && extra == null);
        Assert.True(HitList.Rescue1Done && HitList.extra1done);
        Assert.Equal(2, PlayerPrefs.GetInt("RescueSave1") + PlayerPrefs.GetInt("extra1save"));
    }

    [Fact]
    public void AnAAASiteShootsDownUnitsAndFallsToAStrike()
    {
        Text display = Popups();
        MostWanted site = Mission(m => m.AAA3 = true);
        Host.Frame();
        GameObject unit = Tagged("SkyArmy");
        // The AAA3 site destroys the SkyArmy unit that enters it and survives; within 2 seconds
        // the mission is marked done and saved, and the KIA message shows.
        Host.TriggerEnter(site.gameObject, unit);
        Host.Run(2f);
        Assert.True(unit == null);
        Assert.False(site == null);
        Assert.True(HitList.AAA3done);
        Assert.Equal(1, PlayerPrefs.GetInt("AAASave3"));
        Assert.Equal("SPECIAL FORCES KIA IN RADE", display.text);

        // A blast then destroys the site and spawns an Explode clone.
        Host.TriggerEnter(site.gameObject, Tagged("Nukedamage"));
        Host.Frame();
        Assert.True(site == null);
        Assert.NotNull(GameObject.Find("Explode(Clone)"));
    }

    [Fact]
    public void TheAmmoPointPaysOnlyItsFirstUnitAndACratePaysOnceToAPlane()
    {
        Popups();
        MostWanted ammo = Mission(m => m.AMMOAAgun = true), crate = Mission(m => m.CrateMOAB = true);
        Host.Frame();
        // The ammo point pays only for the first unit: 120 AAA and 10 bear traps, with Magammo1
        // still at 0 after the SkyRescue that follows.
        Host.TriggerEnter(ammo.gameObject, Tagged("SkyArmy"));
        Host.TriggerEnter(ammo.gameObject, Tagged("SkyRescue"));
        GameObject plane = Tagged("AAplane");
        // A blast does not pay the crate; the first plane hit gives 2 MOAB and removes it, so the
        // second hit adds nothing.
        Host.TriggerEnter(crate.gameObject, Tagged("Nukedamage"));
        Assert.Equal(0, Pointcontrol.MOAB);
        Host.TriggerEnter(crate.gameObject, plane);
        Host.TriggerEnter(crate.gameObject, plane);
        Host.Frame();
        Assert.Equal(120, Pointcontrol.AAAammo);
        Assert.Equal(10, Pointcontrol.BearTrapammo);
        Assert.Equal(0, Pointcontrol.Magammo1);
        Assert.False(ammo == null);
        Assert.Equal(2, Pointcontrol.MOAB);
        Assert.True(crate == null);
    }

    [Fact]
    public void StartHidesCompletedMissionsAndATurretTargetRaisesOneWarning()
    {
        Popups();
        // Marking rescue2 done before start hides that mission, while the open hit mission stays
        // active.
        HitList.Rescue2Done = true;
        MostWanted done = Mission(m => m.rescue2 = true), open = Mission(m => { m.hit = true; m.Warning = new[] { Scene.Prefab("Warning", "Finish") }; });
        Host.Frame();
        Assert.False(done.gameObject.activeSelf);
        Assert.True(open.gameObject.activeSelf);

        GameObject turret = Tagged("TurretTaget");
        // Two stays inside a turret target's trigger spawn only one warning.
        Host.TriggerStay(open.gameObject, turret);
        Host.TriggerStay(open.gameObject, turret);
        Assert.Equal(1, Count("Finish"));
    }

    [Fact]
    public void EachWarningTypesItsKindIntoTargetinformationAndSpawnsThroughPlaneSpawn()
    {
        Text info = Scene.Text("Targetinformation");
        Scene.Add<DronePopuptext>("Targetinformation", null, info.gameObject);
        Transform point = new GameObject("SpawnPoint").transform;
        point.position = new Vector3(7, 8, 9);
        Scene.Add<PlaneSpawnpoints>("PlaneSpawn", p => { p.spawnPoints = new[] { point }; p.Ants = new[] { Scene.Prefab("Ant", "Enemy") }; });
        // The turret at (5,3,5) sets where each warning is expected to move.
        Scene.Object("Turret", "Turret").transform.position = new Vector3(5, 3, 5);
        var kinds = new (System.Action<WarningPopup> set, string message)[]
        {
            (w => w.tank = true, "TANK SPOTTED"), (w => w.Hitlistarget = true, "HIT LIST TARGET SPOTTED"),
            (w => w.SOS = true, "SOS SIGNAL RECEIVED"), (w => w.DropSite = true, "DROP SITE MARKED"),
            (w => w.Fueltruck = true, "FUEL TRUCK SPOTTED"), (w => w.SAMSITE = true, "SAM SITE DETECTED"),
        };
        // Each warning, 1.6 seconds after being added, shows its full message and has moved to the
        // turret's x and z at ground level, (5,0,5); 3.2 more seconds pass before the next kind is
        // added.
        foreach (var kind in kinds)
        {
            var warning = Scene.Add<WarningPopup>("Warning", kind.set);
            Host.Run(1.6f);
            Assert.Equal(kind.message, info.text);
            Assert.Equal(new Vector3(5, 0, 5), warning.transform.position);
            Host.Run(3.2f);
        }

        // Spawnsomthing puts an Ant at the only spawn point, (7,8,9), with no frame run after the
        // add.
        Scene.Add<WarningPopup>("Warning", w => w.Spawnsomthing = true);
        Assert.Equal(new Vector3(7, 8, 9), GameObject.FindGameObjectWithTag("Enemy").transform.position);
    }

    static Transform Part(string name)
    {
        // A bare transform serving as a turret's pan, tilt or base part.
        return new GameObject(name).transform;
    }

    [Fact]
    public void AntiAircraftTurretsAimAtWhatEntersAndLetGoWhenItLeaves()
    {
        var turret = Scene.Add<AATurret>("AATurret", t => { t.aimpan = Part("pan"); t.aimtilt = Part("tilt"); t.basepan = Part("basepan"); t.basetilt = Part("basetilt"); t.turnspeed = 50; });
        var ship = Scene.Add<AATurretShip>("ShipTurret", t => { t.aimpan = Part("pan"); t.aimtilt = Part("tilt"); t.basepan = Part("basepan"); t.basetilt = Part("basetilt"); });
        GameObject enemy = Tagged("Enemy"), scud = Tagged("Scud");
        // The enemy at (10,0,0) should turn the land turret to face +x, with its base panned to 90
        // degrees; the Scud straight above at (0,10,0) should tilt the ship turret to face up.
        enemy.transform.position = new Vector3(10, 0, 0);
        scud.transform.position = new Vector3(0, 10, 0);
        Host.TriggerEnter(turret.gameObject, enemy);
        Host.TriggerEnter(ship.gameObject, scud);
        Host.Run(0.1f);
        Assert.Equal(Vector3.right, turret.aimtilt.rotation * Vector3.forward);
        Assert.Equal(90f, turret.basepan.eulerAngles.y, 1);
        Assert.Equal(Vector3.right, turret.basetilt.rotation * Vector3.forward);
        Assert.Equal(Vector3.up, ship.aimtilt.rotation * Vector3.forward);

        // Leaving the trigger clears each turret's target field.
        Host.TriggerExit(turret.gameObject, enemy);
        Host.TriggerExit(ship.gameObject, scud);
        Assert.Null(turret.myTargetAA);
        Assert.Null(ship.myTarget);
    }

    [Fact]
    public void AAAGunsFireAtTargetsInRangeAfterTheirCooldown()
    {
        var gun = Scene.Add<TurretfireAAA>("AAAGun", t => { t.coolDown = 0.5f; t.shellcasepos = t.transform; t.projectile = Scene.Prefab("Flak", "AAbullet").GetComponent<Rigidbody>(); });
        var shipGun = Scene.Add<TurretfireAAAShip>("ShipGun", t => { t.coolDown = 0.5f; t.projectile = Scene.Prefab("Flak", "Finish").GetComponent<Rigidbody>(); });
        GameObject enemy = Tagged("Enemy"), scud = Tagged("Scud");
        // Neither gun fires during the first second, when it has no target.
        Host.Run(1f);
        Assert.Equal(0, Count("AAbullet") + Count("Finish"));
        Host.TriggerEnter(gun.gameObject, enemy);
        Host.TriggerStay(shipGun.gameObject, scud);
        // With a 0.5-second cooldown, 1.1 seconds with a target gives 3 shots from the land gun,
        // whose target entered, and 2 from the ship gun, which got one stay event.
        Host.Run(1.1f);
        Assert.Equal(3, Count("AAbullet"));
        Assert.Equal(2, Count("Finish"));

        Host.TriggerExit(gun.gameObject, enemy);
        Host.TriggerExit(shipGun.gameObject, scud);
        // Once the targets have left, neither count grows.
        Host.Run(1f);
        Assert.Equal(3, Count("AAbullet"));
        Assert.Equal(2, Count("Finish"));
    }

    [Fact]
    public void AnICBMLaunchesTwoSecondsAfterTheGunComesNearAndExplodesOnAScud()
    {
        GameObject rocket = new GameObject("ICBM");
        GameObject emitter = new GameObject("Exhaust");
        emitter.AddComponent<ParticleEmitter>().maxEmission = 50;
        emitter.AddComponent<ParticleAnimator>();
        emitter.transform.parent = rocket.transform;
        // The ICBM script starts disabled and is switched on by the launch; its exhaust emitter is
        // a child of the rocket.
        var icbm = Scene.Add<ICBM>("ICBM", i => { i.enabled = false; i.myRange = 1000; i.emit = emitter.GetComponent<ParticleEmitter>(); }, rocket);
        GameObject launcher = new GameObject("Launcher");
        launcher.transform.parent = rocket.transform;
        launcher.AddComponent<TrailRenderer>().enabled = false;
        GameObject engine = new GameObject("Engine");
        engine.SetActive(false);
        var launch = Scene.Add<launchICBM>("Launcher", l => l.Rocketengin = engine, launcher);
        // The AAA entering the launcher starts a 2-second countdown: the rocket is still off at
        // 1.9 seconds and is on at 2.1, with its engine and trail.
        Host.TriggerEnter(launcher, Scene.Object("AAA"));
        Host.Run(1.9f);
        Assert.False(icbm.enabled);
        Host.Run(0.2f);
        Assert.True(icbm.enabled && launch.Rocketengin.activeSelf && launcher.GetComponent<TrailRenderer>().enabled);
        // A second of flight moves the rocket forward along +z.
        Host.Run(1f);
        Assert.True(rocket.transform.position.z > 0);

        // Hitting a Scud detaches the exhaust, sets it to autodestruct with emission 0, and
        // removes the rocket within 0.12 seconds, leaving an explosion clone.
        Host.TriggerEnter(rocket, Tagged("Scud"));
        Assert.Null(emitter.transform.parent);
        Assert.True(emitter.GetComponent<ParticleAnimator>().autodestruct);
        Assert.Equal(0f, emitter.GetComponent<ParticleEmitter>().maxEmission);
        Host.Run(0.12f);
        Assert.True(icbm == null);
        Assert.NotNull(GameObject.Find("explosion(Clone)"));
    }

    [Fact]
    public void EnemyPlanesTurnToTheNearestExitAndLeaveThere()
    {
        // The far exit at 300 on z is the starting target; the near exit is 40 away on x.
        GameObject far = Tagged("PlaneDelete"), near = Tagged("PlaneDelete");
        far.transform.position = new Vector3(0, 0, 300);
        near.transform.position = new Vector3(40, 0, 0);
        var plane = Scene.Add<Planemove>("Plane", p => { p.mySpeed = 10; p.myTarget = far.transform; });
        // At speed 10, half a second moves the plane 5 along z toward its first target.
        Host.Run(0.5f);
        Assert.Equal(5f, plane.transform.position.z, 1);
        // By 1.1 seconds the plane has switched to the nearer exit.
        Host.Run(0.6f);
        Assert.Same(near.transform, plane.myTarget);
        // Staying in that exit's trigger removes the plane.
        Host.TriggerStay(plane.gameObject, near);
        Host.Frame();
        Assert.True(plane == null);
    }

    [Fact]
    public void TheMissileAlarmShowsWhileAMissileFlies()
    {
        var spawns = Scene.Add<PlaneSpawnpoints>("PlaneSpawn");
        GameObject missile = Tagged("Missile");
        // The alarm tracks whether a Missile-tagged object exists, and shows the change within
        // about a second.
        Host.Run(1.1f);
        Assert.True(spawns.MissileAlarm.activeSelf);
        Object.Destroy(missile);
        Host.Run(1.1f);
        Assert.False(spawns.MissileAlarm.activeSelf);
    }

    [Fact]
    public void LeavingTheSafeAreaOrSightingATurretRaisesAWarning()
    {
        var craft = Scene.Add<Outofsafe>("Craft", o => o.Warning = new[] { Scene.Prefab("Warning", "Finish") });
        var spotter = Scene.Add<ObjectInfoTarget>("Spotter", o => o.Warning = new[] { Scene.Prefab("Warning", "Finish") });
        // Leaving an untagged area raises nothing; the total of 2 comes from leaving SafeArea and
        // the two turret sightings.
        Host.TriggerExit(craft.gameObject, Tagged("Untagged"));
        Assert.Equal(0, Count("Finish"));
        Host.TriggerExit(craft.gameObject, Tagged("SafeArea"));
        GameObject turret = Tagged("TurretTaget");
        Host.TriggerEnter(spotter.gameObject, turret);
        Host.TriggerEnter(spotter.gameObject, turret);
        Assert.Equal(2, Count("Finish"));
    }

    [Fact]
    public void AShadowFollowsTheNearestHelicopterOnTheGroundAndGoesWithIt()
    {
        GameObject heli = Tagged("Heli");
        heli.transform.position = new Vector3(10, 50, 20);
        var shadow = Scene.Add<FlyShaddow>("Shadow");
        Host.Frame();
        // The shadow sits on the ground under the helicopter at (10,0,20), and it is removed once
        // the helicopter is gone.
        Assert.Equal(new Vector3(10, 0, 20), shadow.transform.position);
        Object.Destroy(heli);
        Host.Run(0.1f);
        Assert.True(shadow == null);
    }

    [Fact]
    public void TargetLinesRunToTheirNodesUntilTheDroneCanvasCloses()
    {
        Scene.Object("Node1").transform.position = new Vector3(1, 2, 3);
        Scene.Object("Node2").transform.position = new Vector3(4, 5, 6);
        GameObject canvas = new GameObject("Canvas2");
        GameObject first = new GameObject("Line1"), second = new GameObject("Line2");
        first.AddComponent<LineRenderer>();
        second.AddComponent<LineRenderer>();
        first.AddComponent<Targetline>();
        second.AddComponent<targetline2>();
        Host.Frame();
        // Position 1 of each line is its far end: Targetline ends at Node1 and targetline2 at
        // Node2; deactivating Canvas2 disables the second line.
        Assert.Equal(new Vector3(1, 2, 3), first.GetComponent<LineRenderer>().GetPosition(1));
        Assert.Equal(new Vector3(4, 5, 6), second.GetComponent<LineRenderer>().GetPosition(1));
        canvas.SetActive(false);
        Host.Frame();
        Assert.False(second.GetComponent<LineRenderer>().enabled);
    }

    [Fact]
    public void VehiclesFiguresAndTheMoonMoveAlongTheirAxes()
    {
        var car = Scene.Add<MoveVehicle>("Car", v => v.Vehicle = true);
        var tank = Scene.Add<MoveTank>("Tank");
        var runner = Scene.Add<Moveforward2>("Runner", m => m.mySpeed = 2);
        var moon = Scene.Add<Moon>("Moon", m => m.speed = 90);
        moon.transform.position = new Vector3(0, 0, 10);
        var fan = Scene.Add<Fanrotate>("Fan", f => { f.turbine = true; f.turnspeed = 90; });
        // Over one second the car moves 3 along x, the tank moves 3 to 6 on z, and the runner
        // moves 2 on z at speed 2. The moon at speed 90 goes from (0,0,10) to (0,-10,0), and the
        // fan turns 90 degrees about z.
        Host.Run(1f);
        Assert.Equal(3f, car.transform.position.x, 1);
        Assert.InRange(tank.transform.position.z, 3f, 6f);
        Assert.Equal(2f, runner.transform.position.z, 1);
        Assert.Equal(new Vector3(0, -10, 0), new Vector3((float)System.Math.Round(moon.transform.position.x), (float)System.Math.Round(moon.transform.position.y), (float)System.Math.Round(moon.transform.position.z)));
        Assert.Equal(90f, fan.transform.eulerAngles.z, 1);
    }

    [Fact]
    public void LightsBlinkCopCarsFlashAndNukedCarsBurn()
    {
        var blink = Scene.Add<LightBlink>("CopLights", l => { l.OBjecttt = true; l.MeshCol = true; l.blicktime = 0.5f; }, Scene.Object("CopLights"));
        blink.gameObject.AddComponent<MeshRenderer>();
        Material red = new Material(), blue = new Material(), burnt = new Material();
        var cop = Scene.Add<MaterialChange>("CopCar", m => { m.CopCar = true; m.mytexture = red; m.mytexture2 = blue; });
        cop.gameObject.AddComponent<MeshRenderer>();
        var car = Scene.Add<MaterialChange>("Car", m => { m.car = true; m.mytexture = burnt; });
        car.gameObject.AddComponent<MeshRenderer>();
        // With a 0.5-second blink, the first frame has the mesh and CopLight1 off and the cop car
        // red; a second later the lights are on, CopLight2 is off and the car shows blue.
        Host.Frame();
        Assert.False(blink.GetComponent<MeshRenderer>().enabled || blink.CopLight1.activeSelf);
        Assert.Same(red, cop.GetComponent<Renderer>().material);
        Host.Run(1f);
        Assert.True(blink.GetComponent<MeshRenderer>().enabled && blink.CopLight1.activeSelf);
        Assert.False(blink.CopLight2.activeSelf);
        Assert.Same(blue, cop.GetComponent<Renderer>().material);

        // A blast swaps the plain car's material for the burnt one.
        Host.TriggerEnter(car.gameObject, Tagged("Nukedamage"));
        Assert.Same(burnt, car.GetComponent<Renderer>().material);
    }

    [Fact]
    public void FadeOutTakesTheColourToTransparentWhite()
    {
        var smoke = Scene.Add<FadeOut>("Smoke", f => f.FadeTime = 1f);
        smoke.gameObject.AddComponent<MeshRenderer>().material.color = new Color(0.2f, 0.2f, 0.2f, 1f);
        // With a fade time of 1 second, the alpha is about 0.5 halfway through, and the colour
        // ends with its red channel at 1 and alpha at most 0.5.
        Host.Run(0.5f);
        Assert.InRange(smoke.GetComponent<Renderer>().material.color.a, 0.45f, 0.55f);
        Host.Run(1.5f);
        Color color = smoke.GetComponent<Renderer>().material.color;
        Assert.InRange(color.a, 0f, 0.5f);
        Assert.Equal(1f, color.r);
    }

    [Fact]
    public void BlastsPushBodiesAwayAndForcesAct()
    {
        // The blast at x 100 pushes the body at x 103 toward +x; the lift raises the body at
        // (1,0,0).
        var push = Scene.Add<FORCEcolin>("Blast", f => f.power = 100);
        push.transform.position = new Vector3(100, 0, 0);
        var lift = Scene.Add<ForceAntGrav>("Lift", f => f.power = 100);
        GameObject pushed = Scene.Object("Pushed"), lifted = Scene.Object("Lifted");
        pushed.transform.position = new Vector3(103, 0, 0);
        lifted.transform.position = new Vector3(1, 0, 0);
        pushed.AddComponent<Rigidbody>();
        lifted.AddComponent<Rigidbody>();
        GameObject drifter = new GameObject("Drifter");
        drifter.AddComponent<ConstantForce>();
        drifter.AddComponent<Rigidbody>();
        // addforce leaves the drifter's constant force at zero.
        Scene.Add<addforce>("Drifter", null, drifter);
        var jiggle = Scene.Add<AddforceUpdate>("Jiggle", a => a.speed = 100, Scene.Object("Jiggle"));
        jiggle.gameObject.AddComponent<Rigidbody>();
        GameObject door = new GameObject("Door");
        door.AddComponent<HingeJoint>();
        door.AddComponent<hingeStop>();
        // hingeStop keeps the door's break force infinite at 0.2 seconds and sets it to 0 by 2.2
        // seconds.
        Host.Run(0.2f);
        Assert.True(pushed.GetComponent<Rigidbody>().velocity.x > 0);
        Assert.True(lifted.GetComponent<Rigidbody>().velocity.y > 0);
        Assert.Equal(Vector3.zero, drifter.GetComponent<ConstantForce>().force);
        Assert.NotEqual(Vector3.zero, jiggle.GetComponent<Rigidbody>().velocity);
        Assert.Equal(Mathf.Infinity, door.GetComponent<HingeJoint>().breakForce);
        Host.Run(2f);
        Assert.Equal(0f, door.GetComponent<HingeJoint>().breakForce);
    }

    static GameObject Emitter(GameObject on)
    {
        // A child carrying the legacy particle emitter and animator, for scripts that detach their
        // particles.
        var emitter = new GameObject("Emitter");
        emitter.AddComponent<ParticleEmitter>();
        emitter.AddComponent<ParticleAnimator>();
        emitter.transform.parent = on.transform;
        return emitter;
    }

    [Fact]
    public void TimedObjectsRemoveThemselvesAndLeaveWhatTheySpawn()
    {
        var nuke = Scene.Add<DeleteNuke>("Nuke");
        var debris = Scene.Add<DeleteObjecttimer>("Debris");
        var egg = Scene.Add<DeleteObjTimerSpawn>("Egg", d => d.timerss = 1);
        var nest = Scene.Add<DeleteDoubleSpawn>("Nest", d => d.timerss = 1);
        var fire = new GameObject("Fire");
        GameObject fireSmoke = Emitter(fire);
        var burning = Scene.Add<DeleteObjKEEPemitter>("Fire", d => { d.timerdel = 1; d.emit = fireSmoke.GetComponent<ParticleEmitter>(); }, fire);
        var spark = new GameObject("Spark");
        GameObject sparkSmoke = Emitter(spark);
        Scene.Add<DetachParticals>("Spark", d => d.emit = sparkSmoke.GetComponent<ParticleEmitter>(), spark);
        var fly = Scene.Add<Flytouchdown>("Fly");
        Host.TriggerEnter(spark, Tagged("Ground"));
        Host.TriggerEnter(fly.gameObject, Tagged("Ground"));
        // With one-second timers, by 1.1 seconds the egg, the nest and the fly that touched ground
        // are gone, and their spawns remain.
        Host.Run(1.1f);
        Assert.True(egg == null && nest == null && fly == null);
        foreach (string spawned in new[] { "AntMainDie(Clone)", "Secondperfab(Clone)", "FlyTouchdown(Clone)", "LayEgg(Clone)" })
        {
            Assert.NotNull(GameObject.Find(spawned));
        }
        // Both emitters end up detached, and the fire's is set to autodestruct while the fire
        // object itself is still present at 1.1 seconds.
        Assert.Null(sparkSmoke.transform.parent);
        Assert.Null(fireSmoke.transform.parent);
        Assert.True(fireSmoke.GetComponent<ParticleAnimator>().autodestruct);
        Assert.False(burning == null);

        // The fire and the debris are gone by 11.1 seconds; the nuke lasts past that and is gone
        // by 21.1.
        Host.Run(10f);
        Assert.True(burning == null && debris == null);
        Assert.False(nuke == null);
        Host.Run(10f);
        Assert.True(nuke == null);
    }

    [Fact]
    public void AWormSegmentSplatsHalfASecondAfterItsHeadIsGone()
    {
        GameObject head = new GameObject("WormHead");
        var segment = Scene.Add<DeleteSegment>("Segment", d => d.WormHead = head);
        Host.Frame();
        // The segment is removed between 0.4 and 0.6 seconds after its head and leaves a splat
        // clone.
        Object.Destroy(head);
        Host.Run(0.4f);
        Assert.False(segment == null);
        Host.Run(0.2f);
        Assert.True(segment == null);
        Assert.NotNull(GameObject.Find("Segmentsplat(Clone)"));
    }

    [Fact]
    public void ObjectsAppearOnTheirTimersAndFuelTrucksOnlyWhenUnlocked()
    {
        var timer = Scene.Add<EnableTimer>("Timer", t => t.timerEN = 3);
        var shoot = Scene.Add<OpenShoot>("Shoot");
        var level = Scene.Add<EnableObject>("Level");
        // With timerEN 3 nothing is showing at 2.9 seconds; by 3.1 seconds the timed object and
        // the shoot are on, and by 8.1 seconds the level's first object is on while its third
        // stays off.
        Host.Run(2.9f);
        Assert.False(timer.enablesomething5.activeSelf || shoot.Shoot.activeSelf || level.Fueltrucks.activeSelf);
        Host.Run(0.2f);
        Assert.True(timer.enablesomething5.activeSelf && shoot.Shoot.activeSelf);
        Host.Run(5f);
        Assert.True(level.enablesomething.activeSelf);
        Assert.False(level.enablesomething3.activeSelf);

        Host.Reset();
        // With the saved fuel unlock at 10, the fuel trucks are showing right after the add.
        PlayerPrefs.SetInt("fuel", 10);
        level = Scene.Add<EnableObject>("Level");
        Assert.True(level.Fueltrucks.activeSelf);
    }
}
