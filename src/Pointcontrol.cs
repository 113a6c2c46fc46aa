/*
 * Runs the in-game score, ammo and award bookkeeping for one play session as a Unity component.
 * Start zeroes the shared static kill counters, loads ammo and award levels from PlayerPrefs, adds
 * per-game and games-played bonus ammo, and counts the game. Each frame, Update turns bomb counts
 * into bear-trap ammo, refreshes the HUD texts and saves ammo and score on a timer, fires
 * score-milestone popups once each, and pays combo bonuses from the static pointDoublekill
 * counter. Update also re-shows earned badges and wipes stored awards once if the two stored
 * player names differ. The public static counters and ammo fields are the state other scripts can
 * read and change, and Pause toggles the global time scale.
 */
#region

using UnityEngine;
using UnityEngine.UI;

#endregion

/// <summary>
/// Holds all per-session state in fields. Instance flags gate one-shot events, while the static
/// counters and ammo values are visible to any script and persist across scene loads until Start
/// resets or reloads them.
/// </summary>
public class Pointcontrol : MonoBehaviour
{
    /// <summary>
    /// Read from the "Player name" key in Start and compared with PLAYER2 in Update to decide
    /// whether stored awards are wiped.
    /// </summary>
    public string PLAYER;
    /// <summary>
    /// Read from the "NameStay" key in Start. When it differs from PLAYER, the first Update clears
    /// every saved award level and the score-milestone progress.
    /// </summary>
    public string PLAYER2;

    /// <summary>
    /// True from Start until the award wipe in Update has run, so that wipe happens at most once
    /// per component lifetime.
    /// </summary>
    private bool savereward;
    /// <summary>
    /// Pause state toggled by Pause. It starts false, which matches a time scale of 1.
    /// </summary>
    private bool pause;

    /// <summary>
    /// One-time starting-ammo marker loaded from the "Startammo" key. While it is 0 and training is
    /// off, Start grants the starting pack and stores 10, so the pack is not granted again.
    /// </summary>
    public int Startammo;

    //BIGTEXT 1000-2000-3000
    private bool SCORE0;
    /// <summary>
    /// SCORE1 to SCORE11 are one-shot flags, all set true in Start. Each is cleared when its score
    /// threshold first fires in Update, so each milestone popup shows at most once per game.
    /// </summary>
    private bool SCORE1;
    private bool SCORE2;
    private bool SCORE3;
    private bool SCORE4;
    private bool SCORE5;
    private bool SCORE6;
    private bool SCORE7;
    private bool SCORE8;
    private bool SCORE9;
    private bool SCORE10;
    private bool SCORE11;

    /// <summary>
    /// Badge objects that Update activates when an award fires. Update also re-activates them from
    /// saved levels while timeLeft is below 2. Each group is shown cumulatively, so level 3
    /// activates the first three badges of that group.
    /// </summary>
    public GameObject AntAward10;
    public GameObject AntAward30;
    public GameObject AntAward70;
    public GameObject AntAward200;
    public GameObject AntAward300;
    public GameObject AntQueenAward5;
    public GameObject AntQueenAward50;
    public GameObject AntQueenAward100;
    public GameObject AntQueenAward200;
    public GameObject WaspAward10;
    public GameObject WaspAwardDanger;

    /// <summary>
    /// Five tiers, re-shown from AwardScore3 levels 1 to 5.
    /// </summary>
    public GameObject DEADAwardDanger1;
    public GameObject DEADAwardDanger2;
    public GameObject DEADAwardDanger3;
    public GameObject DEADAwardDanger4;
    public GameObject DEADAwardDanger5;

    /// <summary>
    /// Four tiers, re-shown from AwardScore7 levels 1 to 4.
    /// </summary>
    public GameObject FlyAward1;
    public GameObject FlyAward2;
    public GameObject FlyAward3;
    public GameObject FlyAward4;

    /// <summary>
    /// Five tiers, re-shown from AwardScore4 levels 1 to 5.
    /// </summary>
    public GameObject BeetleAward1;
    public GameObject BeetleAward2;
    public GameObject BeetleAward3;
    public GameObject BeetleAward4;
    public GameObject BeetleAward5;

    /// <summary>
    /// Four tiers, re-shown from AwardScore6. The pointCount8, pointCount9 and pointCount10 chains
    /// in Update can all activate LADYAward4.
    /// </summary>
    public GameObject LADYAward1;
    public GameObject LADYAward2;
    public GameObject LADYAward3;
    public GameObject LADYAward4;

    /// <summary>
    /// Four tiers, re-shown from AwardScore5 levels 1 to 4.
    /// </summary>
    public GameObject RoachAward1;
    public GameObject RoachAward2;
    public GameObject RoachAward3;
    public GameObject RoachAward4;

    /// <summary>
    /// Eleven score-milestone badges, matched in order to SCORE1 through SCORE11 and to stored
    /// SAVE1000SCORE levels 1 to 11. The thresholds checked in Update are 40, 100, 140, 180, 220,
    /// 280, 320, 380, 450, 6000 and 8600 points.
    /// </summary>
    public GameObject SCORE1000Award1;
    public GameObject SCORE2000Award2;
    public GameObject SCORE3000Award3;
    public GameObject SCORE3000Award4;
    public GameObject SCORE3000Award5;
    public GameObject SCORE3000Award6;
    public GameObject SCORE3000Award7;
    public GameObject SCORE3000Award8;
    public GameObject SCORE3000Award9;
    public GameObject SCORE3000Award10;
    public GameObject SCORE3000Award11;

    /// <summary>
    /// Combo stage flags that form a ring. multikill arms stage 5, triplekill stage 10, godlike 15,
    /// Insane 20, Insane1 25, Insane2 30 and Insane3 35, and the stage-35 handler re-arms
    /// multikill. Each flag is cleared when its stage pays out, so a stage pays once while the
    /// counter stays on that value.
    /// </summary>
    private bool multikill;
    private bool triplekill;
    private bool godlike;
    private bool Insane;
    private bool Insane1;
    private bool Insane2;
    private bool Insane3;
    public InputField Playername36;

    /// <summary>
    /// Score as it stood when the last popup or combo was handled. Update compares pointCount with
    /// it to set Show, so the milestone checks run only on frames after the score has changed.
    /// </summary>
    private int pointCountchange;


    /// <summary>
    /// AwardScore0 to AwardScore10 hold award levels that Start loads from the keys "AwardScore"
    /// and "AwardScore1" to "AwardScore10". Update uses them to re-show earned badges, and the
    /// award wipe zeroes them.
    /// </summary>
    private int AwardScore0;
    private int AwardScore1;
    private int AwardScore2;
    private int AwardScore3;
    private int AwardScore4;
    private int AwardScore5;
    private int AwardScore6;
    private int AwardScore7;
    private int AwardScore8;
    private int AwardScore9;
    private int AwardScore10;

    public static int sugarlosscount = 0;

    /// <summary>
    /// Milestone level reached before this game, loaded in Start. Milestones fired in this game
    /// write only the stored key and leave this field alone. The redisplay in Update therefore uses
    /// the start-of-game value until the award wipe sets it to 0.
    /// </summary>
    public int SAVE1000SCORE = 0;

    /// <summary>
    /// Public counter any script can raise. Once it passes 4, Update converts it into one bear-trap
    /// ammo and resets it.
    /// </summary>
    public static int pointCountBOMB;
    /// <summary>
    /// Main score, shown in Totalscore and saved under "Score" and "saveScore". Each milestone adds
    /// 1 to it and each combo stage adds that stage's bonus.
    /// </summary>
    public static int pointCount;
    /// <summary>
    /// pointCount1 to pointCount10 are per-kind tallies listed in BommderDisplay. Each also drives
    /// an award chain in Update that fires only when its tally equals 999999 exactly.
    /// </summary>
    public static int pointCount1;
    public static int pointCount2;
    public static int pointCount3;
    public static int pointCount4;
    public static int pointCount5;
    public static int pointCount6;
    public static int pointCount7;
    public static int pointCount8;
    public static int pointCount9;
    public static int pointCount10;

    /// <summary>
    /// Combo counter that Update compares against the exact values 5, 10, 15, 20, 25, 30 and 35. It
    /// returns to 0 when timeLeft reaches 4 or when a stage's own 4-second timer runs out.
    /// </summary>
    public static int pointDoublekill = 0;
    /// <summary>
    /// Scene object whose popup component gets called. Start sets it to Crawlspace, and every combo
    /// payout replaces it with DisplayText2. After that, the milestone calls in Update look up
    /// TextPopUpBig on the new object.
    /// </summary>
    private GameObject popup;
    /// <summary>
    /// Seconds since the combo window last reset. Update adds deltaTime to it, combo stages set it
    /// to 0, 0.8, 1 or 2, and at 4 it zeroes pointDoublekill. While it is under 2, saved badges are
    /// re-activated every frame.
    /// </summary>
    public float timeLeft;
    /// <summary>
    /// Countdown to the next HUD refresh and PlayerPrefs save. Start sets it to 8 and each refresh
    /// sets it to 0.4.
    /// </summary>
    public float timeUpdate;
    /// <summary>
    /// Seconds since the last combo payout, counted only while DoubleKilltimer is true. At 4 the
    /// combo state resets.
    /// </summary>
    public float doublekillrestet;
    /// <summary>
    /// Set by each combo payout. While it is true, Update runs the 4-second reset countdown in
    /// doublekillrestet.
    /// </summary>
    private bool DoubleKilltimer;

    public AudioClip[] playsoundclip;

    /// <summary>
    /// True on frames where pointCount differs from pointCountchange. Only then are the milestone
    /// and award chains checked.
    /// </summary>
    private bool Show = false;

    /// <summary>
    /// HUD holders. Each one refreshed in Update must carry a Text component, because the refresh
    /// calls GetComponent&lt;Text&gt;() on it and uses the result directly.
    /// </summary>
    public GameObject Totalscore;
    public GameObject AmmoText;
    public GameObject AmmoText1;
    public GameObject AmmoText2;
    public GameObject SkyMed;
    public GameObject SkySpecial;
    public GameObject BommderDisplay;
    public GameObject AAAreader;
    public GameObject IronCannonText;
    public GameObject BarrelbombText;
    public GameObject MOABText;
    public GameObject SIDEnuke;

    //AMMO Weapon
    public static int Crackerammo;
    public static int BearTrapammo;
    public static int Magammo;
    public static int Magammo1;
    public static int AAAammo;
    public static int IronCannon;
    public static int Barrelbombammo;
    public static int MOAB;
    /// <summary>
    /// When true, Start skips the one-time starting pack, and the first score milestone also stores
    /// "Trainingsave" as 1.
    /// </summary>
    public bool training;
    /// <summary>
    /// Set true in Start, then set false when the games-played count is 3, 4, 7, 10, 30, 40, 60,
    /// 100 or 200. Game 2 leaves it true.
    /// </summary>
    public bool Loyalty;
    /// <summary>
    /// Number of games started. Start loads it, adds 1 and saves it at once, so the count rises
    /// even if play stops before the first HUD refresh.
    /// </summary>
    public int GamesPlayed;

    /// <summary>
    /// Restores saved progress, resets per-game state, then applies the ammo grants. Startammo and
    /// GamesPlayed are read before the grants that test them. Ammo is loaded before it is topped
    /// up, so the additions stack on saved stock.
    /// </summary>
    private void Start()
    {
        Loyalty = true;

        SAVE1000SCORE = PlayerPrefs.GetInt("SAVE1000SCORE");

        // Update calls GetComponent on this result, so an active object named Crawlspace must be
        // in the scene when Start runs.
        popup = GameObject.Find("Crawlspace");
        PLAYER = PlayerPrefs.GetString("Player name");
        PLAYER2 = PlayerPrefs.GetString("NameStay");
        pause = false;
        savereward = true;
        // Only multikill is armed below. The higher stage flags start false, so pointDoublekill
        // values 10 to 35 pay nothing until the earlier stage has fired.
        Insane = false;
        Insane1 = false;
        Insane2 = false;
        Insane3 = false;
        DoubleKilltimer = false;
        multikill = true;
        // Update recomputes Show before reading it, so this value has no effect even on the first
        // frame.
        Show = true;

        //bombId
        pointCountBOMB = 0;
        // Statics survive scene reloads, so every counter is zeroed here to start each game from
        // nothing.
        pointCount = 0;
        pointCount1 = 0;
        pointCount2 = 0;
        pointCount3 = 0;
        pointCount4 = 0;
        pointCount5 = 0;
        pointCount6 = 0;
        pointCount7 = 0;
        pointCount8 = 0;
        pointCount9 = 0;
        pointCount10 = 0;

        // PlayerPrefs.GetInt returns 0 for a missing key. With 0, the redisplay in Update leaves
        // that badge group hidden.
        AwardScore0 = PlayerPrefs.GetInt("AwardScore");
        AwardScore1 = PlayerPrefs.GetInt("AwardScore1");
        AwardScore2 = PlayerPrefs.GetInt("AwardScore2");
        AwardScore3 = PlayerPrefs.GetInt("AwardScore3");
        AwardScore4 = PlayerPrefs.GetInt("AwardScore4");
        AwardScore5 = PlayerPrefs.GetInt("AwardScore5");
        AwardScore6 = PlayerPrefs.GetInt("AwardScore6");
        AwardScore7 = PlayerPrefs.GetInt("AwardScore7");
        AwardScore8 = PlayerPrefs.GetInt("AwardScore8");
        AwardScore9 = PlayerPrefs.GetInt("AwardScore9");
        AwardScore10 = PlayerPrefs.GetInt("AwardScore10");

        // Clears any combo count left over from an earlier scene.
        pointDoublekill = 0;

        // Arms every score milestone for this game.
        SCORE0 = true;
        SCORE1 = true;
        SCORE2 = true;
        SCORE3 = true;
        SCORE4 = true;
        SCORE5 = true;
        SCORE6 = true;
        SCORE7 = true;
        SCORE8 = true;
        SCORE9 = true;
        SCORE10 = true;
        SCORE11 = true;

        // Ammo carries over between games through these keys, and Update writes them back on each
        // refresh.
        Crackerammo = PlayerPrefs.GetInt("CrackerAmmo");
        BearTrapammo = PlayerPrefs.GetInt("BearTrapAmmo");
        Magammo = PlayerPrefs.GetInt("MagAmmo");
        Magammo1 = PlayerPrefs.GetInt("MagAmmo1");
        AAAammo = PlayerPrefs.GetInt("AAAammo");
        IronCannon = PlayerPrefs.GetInt("IronCannon"); //kanon
        Barrelbombammo = PlayerPrefs.GetInt("Barrelbombammo");
        MOAB = PlayerPrefs.GetInt("MOAB");

        GamesPlayed = PlayerPrefs.GetInt("GamesPlayed");
        Startammo = PlayerPrefs.GetInt("Startammo");

        // Starting pack, given once. The stored Startammo becomes 10 and is saved immediately, so
        // later games skip this block. For a first non-training game with empty prefs: bear traps
        // 0+40, AAA 0+210, Mag and Mag1 0+7, crackers 0+2.
        if (!training && Startammo == 0)
        {
            Crackerammo = Crackerammo + 2;
            BearTrapammo = BearTrapammo + 40;
            Magammo = Magammo + 7;
            Magammo1 = Magammo1 + 7;
            AAAammo = AAAammo + 210;
            Barrelbombammo = Barrelbombammo + 0;
            MOAB = MOAB + 0;
            Startammo = Startammo + 10;
            PlayerPrefs.SetInt("Startammo", Startammo);
        }
        // Per-game top-up, applied on every start whether training or not. The zero additions
        // leave their counts unchanged.
        Crackerammo = Crackerammo + 0;
        IronCannon = IronCannon + 0;
        BearTrapammo = BearTrapammo + 4;

        Barrelbombammo = Barrelbombammo + 0;
        MOAB = MOAB + 0;






        // Continuing the first-game example: Mag and Mag1 become 7+1=8, AAA becomes 210+40=250,
        // and bear traps become 40+4=44. These values stay in memory until the first HUD refresh
        // saves them about 8 seconds in.
        Magammo = Magammo + 1;
        Magammo1 = Magammo1 + 1;
        AAAammo = AAAammo + 40;




        // Counts this game and saves the count right away. The blocks below test the new value, so
        // a first game sees 1 and gets no bonus, and a second game sees 2.
        GamesPlayed = GamesPlayed + 1;

        PlayerPrefs.SetInt("GamesPlayed", GamesPlayed);

        // Games-played rewards apply only on the exact counts 2, 3, 4, 7, 10, 30, 40, 60, 100 and
        // 200. Counts in between get only the per-game top-up.
        if (GamesPlayed == 2)
        {
            MOAB = MOAB + 0;
            Crackerammo = Crackerammo + 1;
            BearTrapammo = BearTrapammo + 1;
            IronCannon = IronCannon + 0;

        }
        if (GamesPlayed == 3)
        {
            MOAB = MOAB + 0;
            Crackerammo = Crackerammo + 0;
            BearTrapammo = BearTrapammo + 1;
            IronCannon = IronCannon + 0;
            // Game 3 gives one bear trap and clears Loyalty.
            Loyalty = false;
        }
        if (GamesPlayed == 4)
        {
            MOAB = MOAB + 0;
            Crackerammo = Crackerammo + 1;
            BearTrapammo = BearTrapammo + 2;
            IronCannon = IronCannon + 0;
            // At 4 games, the seventeen keys from AAASave to AAASave16 are also set to 0. The same
            // reset repeats at 10, 30, 40, 60, 100 and 200 games.
            PlayerPrefs.SetInt("AAASave", 0);
            PlayerPrefs.SetInt("AAASave1", 0);
            PlayerPrefs.SetInt("AAASave2", 0);
            PlayerPrefs.SetInt("AAASave3", 0);
            PlayerPrefs.SetInt("AAASave4", 0);
            PlayerPrefs.SetInt("AAASave5", 0);
            PlayerPrefs.SetInt("AAASave6", 0);
            PlayerPrefs.SetInt("AAASave7", 0);
            PlayerPrefs.SetInt("AAASave8", 0);
            PlayerPrefs.SetInt("AAASave9", 0);
            PlayerPrefs.SetInt("AAASave10", 0);
            PlayerPrefs.SetInt("AAASave11", 0);
            PlayerPrefs.SetInt("AAASave12", 0);
            PlayerPrefs.SetInt("AAASave13", 0);
            PlayerPrefs.SetInt("AAASave14", 0);
            PlayerPrefs.SetInt("AAASave15", 0);
            PlayerPrefs.SetInt("AAASave16", 0);
            Loyalty = false;
        }
        if (GamesPlayed == 7)
        {
            // Game 7 adds one MOAB and two bear traps.
            MOAB = MOAB + 1;
            Crackerammo = Crackerammo + 0;
            BearTrapammo = BearTrapammo + 2;
            IronCannon = IronCannon + 0;
            Loyalty = false;
        }
        if (GamesPlayed == 10)
        {
            // Game 10 adds one MOAB, one cracker and five bear traps.
            MOAB = MOAB + 1;
            Crackerammo = Crackerammo + 1;
            BearTrapammo = BearTrapammo + 5;
            IronCannon = IronCannon + 0;
            PlayerPrefs.SetInt("AAASave", 0);
            PlayerPrefs.SetInt("AAASave1", 0);
            PlayerPrefs.SetInt("AAASave2", 0);
            PlayerPrefs.SetInt("AAASave3", 0);
            PlayerPrefs.SetInt("AAASave4", 0);
            PlayerPrefs.SetInt("AAASave5", 0);
            PlayerPrefs.SetInt("AAASave6", 0);
            PlayerPrefs.SetInt("AAASave7", 0);
            PlayerPrefs.SetInt("AAASave8", 0);
            PlayerPrefs.SetInt("AAASave9", 0);
            PlayerPrefs.SetInt("AAASave10", 0);
            PlayerPrefs.SetInt("AAASave11", 0);
            PlayerPrefs.SetInt("AAASave12", 0);
            PlayerPrefs.SetInt("AAASave13", 0);
            PlayerPrefs.SetInt("AAASave14", 0);
            PlayerPrefs.SetInt("AAASave15", 0);
            PlayerPrefs.SetInt("AAASave16", 0);
            Loyalty = false;
        }
        // Game 30 is the first count that adds iron cannon and barrel bomb ammo, one of each,
        // along with two MOAB and one cracker.
        if (GamesPlayed == 30)
        {
            MOAB = MOAB + 2;
            Crackerammo = Crackerammo + 1;
            BearTrapammo = BearTrapammo + 0;
            IronCannon = IronCannon + 1;
            Barrelbombammo = Barrelbombammo + 1;
            PlayerPrefs.SetInt("AAASave", 0);
            PlayerPrefs.SetInt("AAASave1", 0);
            PlayerPrefs.SetInt("AAASave2", 0);
            PlayerPrefs.SetInt("AAASave3", 0);
            PlayerPrefs.SetInt("AAASave4", 0);
            PlayerPrefs.SetInt("AAASave5", 0);
            PlayerPrefs.SetInt("AAASave6", 0);
            PlayerPrefs.SetInt("AAASave7", 0);
            PlayerPrefs.SetInt("AAASave8", 0);
            PlayerPrefs.SetInt("AAASave9", 0);
            PlayerPrefs.SetInt("AAASave10", 0);
            PlayerPrefs.SetInt("AAASave11", 0);
            PlayerPrefs.SetInt("AAASave12", 0);
            PlayerPrefs.SetInt("AAASave13", 0);
            PlayerPrefs.SetInt("AAASave14", 0);
            PlayerPrefs.SetInt("AAASave15", 0);
            PlayerPrefs.SetInt("AAASave16", 0);
            Loyalty = false;
        }
        if (GamesPlayed == 40)
        {
            // Game 40 adds ten bear traps and one each of MOAB, iron cannon and barrel bomb.
            MOAB = MOAB + 1;
            Crackerammo = Crackerammo + 0;
            BearTrapammo = BearTrapammo + 10;
            IronCannon = IronCannon + 1;
            Barrelbombammo = Barrelbombammo + 1;
            PlayerPrefs.SetInt("AAASave", 0);
            PlayerPrefs.SetInt("AAASave1", 0);
            PlayerPrefs.SetInt("AAASave2", 0);
            PlayerPrefs.SetInt("AAASave3", 0);
            PlayerPrefs.SetInt("AAASave4", 0);
            PlayerPrefs.SetInt("AAASave5", 0);
            PlayerPrefs.SetInt("AAASave6", 0);
            PlayerPrefs.SetInt("AAASave7", 0);
            PlayerPrefs.SetInt("AAASave8", 0);
            PlayerPrefs.SetInt("AAASave9", 0);
            PlayerPrefs.SetInt("AAASave10", 0);
            PlayerPrefs.SetInt("AAASave11", 0);
            PlayerPrefs.SetInt("AAASave12", 0);
            PlayerPrefs.SetInt("AAASave13", 0);
            PlayerPrefs.SetInt("AAASave14", 0);
            PlayerPrefs.SetInt("AAASave15", 0);
            PlayerPrefs.SetInt("AAASave16", 0);
            Loyalty = false;
        }
        if (GamesPlayed == 60)
        {
            // Game 60 adds two each of MOAB, crackers, iron cannon and barrel bombs, plus ten bear
            // traps.
            MOAB = MOAB + 2;
            Crackerammo = Crackerammo + 2;
            BearTrapammo = BearTrapammo + 10;
            IronCannon = IronCannon + 2;
            Barrelbombammo = Barrelbombammo + 2;
            PlayerPrefs.SetInt("AAASave", 0);
            PlayerPrefs.SetInt("AAASave1", 0);
            PlayerPrefs.SetInt("AAASave2", 0);
            PlayerPrefs.SetInt("AAASave3", 0);
            PlayerPrefs.SetInt("AAASave4", 0);
            PlayerPrefs.SetInt("AAASave5", 0);
            PlayerPrefs.SetInt("AAASave6", 0);
            PlayerPrefs.SetInt("AAASave7", 0);
            PlayerPrefs.SetInt("AAASave8", 0);
            PlayerPrefs.SetInt("AAASave9", 0);
            PlayerPrefs.SetInt("AAASave10", 0);
            PlayerPrefs.SetInt("AAASave11", 0);
            PlayerPrefs.SetInt("AAASave12", 0);
            PlayerPrefs.SetInt("AAASave13", 0);
            PlayerPrefs.SetInt("AAASave14", 0);
            PlayerPrefs.SetInt("AAASave15", 0);
            PlayerPrefs.SetInt("AAASave16", 0);
            Loyalty = false;
        }
        if (GamesPlayed == 100)
        {
            // Game 100 adds MOAB +5, crackers +5, bear traps +30 and iron cannon +4.
            MOAB = MOAB + 5;
            Crackerammo = Crackerammo + 5;
            BearTrapammo = BearTrapammo + 30;
            IronCannon = IronCannon + 4;
            PlayerPrefs.SetInt("AAASave", 0);
            PlayerPrefs.SetInt("AAASave1", 0);
            PlayerPrefs.SetInt("AAASave2", 0);
            PlayerPrefs.SetInt("AAASave3", 0);
            PlayerPrefs.SetInt("AAASave4", 0);
            PlayerPrefs.SetInt("AAASave5", 0);
            PlayerPrefs.SetInt("AAASave6", 0);
            PlayerPrefs.SetInt("AAASave7", 0);
            PlayerPrefs.SetInt("AAASave8", 0);
            PlayerPrefs.SetInt("AAASave9", 0);
            PlayerPrefs.SetInt("AAASave10", 0);
            PlayerPrefs.SetInt("AAASave11", 0);
            PlayerPrefs.SetInt("AAASave12", 0);
            PlayerPrefs.SetInt("AAASave13", 0);
            PlayerPrefs.SetInt("AAASave14", 0);
            PlayerPrefs.SetInt("AAASave15", 0);
            PlayerPrefs.SetInt("AAASave16", 0);
            Loyalty = false;
        }
        if (GamesPlayed == 200)
        {
            // Game 200 gives the largest grant: MOAB +20, crackers +10, bear traps +50 and iron
            // cannon +20.
            MOAB = MOAB + 20;
            Crackerammo = Crackerammo + 10;
            BearTrapammo = BearTrapammo + 50;
            IronCannon = IronCannon + 20;
            PlayerPrefs.SetInt("AAASave", 0);
            PlayerPrefs.SetInt("AAASave1", 0);
            PlayerPrefs.SetInt("AAASave2", 0);
            PlayerPrefs.SetInt("AAASave3", 0);
            PlayerPrefs.SetInt("AAASave4", 0);
            PlayerPrefs.SetInt("AAASave5", 0);
            PlayerPrefs.SetInt("AAASave6", 0);
            PlayerPrefs.SetInt("AAASave7", 0);
            PlayerPrefs.SetInt("AAASave8", 0);
            PlayerPrefs.SetInt("AAASave9", 0);
            PlayerPrefs.SetInt("AAASave10", 0);
            PlayerPrefs.SetInt("AAASave11", 0);
            PlayerPrefs.SetInt("AAASave12", 0);
            PlayerPrefs.SetInt("AAASave13", 0);
            PlayerPrefs.SetInt("AAASave14", 0);
            PlayerPrefs.SetInt("AAASave15", 0);
            PlayerPrefs.SetInt("AAASave16", 0);
            Loyalty = false;
        }


        // Delays the first HUD refresh and save by 8 seconds. Until then, the texts keep their
        // scene values and none of the ammo changes above are written back.
        timeUpdate = 8;
    }

    /// <summary>
    /// Runs in a fixed order each frame: bomb-to-trap conversion, timed HUD refresh and save,
    /// milestone and award chains when the score changed, combo stages, combo timers, badge
    /// redisplay, then the one-time award wipe. Later steps see changes made by earlier steps in
    /// the same frame.
    /// </summary>
    private void Update()
    {

        // Every 5 counts of pointCountBOMB yield one bear trap. The reset to 0 drops any surplus
        // above 5 reached in one frame, so a jump from 3 to 8 still gives one trap.
        if (pointCountBOMB > 4)
        {
            BearTrapammo++;
            pointCountBOMB = 0;
        }


        // Frame-rate-independent countdown. With a deltaTime of about 0.016 s, the refresh runs
        // about every 25 frames once past the first 8 s.
        timeUpdate -= Time.deltaTime;

        if (timeUpdate < 0)
        {
            //FOR LOWSPEC
            var Total = " " + pointCount;
            // If a HUD object has no Text component, this throws and the rest of this frame's
            // Update does not run.
            Totalscore.GetComponent<Text>().text = Total;

            var CrackerL = " " + Crackerammo;
            AmmoText.GetComponent<Text>().text = CrackerL;

            var BearTrapL = " " + BearTrapammo;
            AmmoText1.GetComponent<Text>().text = BearTrapL;

            var AmmoText3 = " " + Magammo;
            AmmoText2.GetComponent<Text>().text = AmmoText3;

            var SkyMed1 = " " + Magammo1;
            SkyMed.GetComponent<Text>().text = SkyMed1;

            var AAA = AAAammo + " AAA";
            AAAreader.GetComponent<Text>().text = AAA;

            // Shows the same cracker count as AmmoText, without the leading space.
            var SIDEnuke1 = Crackerammo.ToString();
            SIDEnuke.GetComponent<Text>().text = SIDEnuke1;

            var IronCannonL = " " + IronCannon;
            IronCannonText.GetComponent<Text>().text = IronCannonL;

            var Barrelbombammo1 = " " + Barrelbombammo;
            BarrelbombText.GetComponent<Text>().text = Barrelbombammo1;

            var MOAB1 = " " + MOAB;
            MOABText.GetComponent<Text>().text = MOAB1;

            // Lists the tallies one per line in the order pointCount, 1, 2, 3, 4, 5, 6, 8, 9 and
            // 10, then a blank line, then pointCount7 last.
            var Civ = pointCount + " Civ" +  "\n" + pointCount1 + " Doctor"  + "\n" +
                      pointCount2 + " Teacher"  + "\n" + pointCount3 + " Scientist" + "\n" + pointCount4 +
                      " Taxidriver" + "\n" + pointCount5 + " Accountants" + "\n" + pointCount6 + " Lawyer" +
                      "\n" + pointCount8 + " Homeless man" + "\n" + pointCount9 + " Engineer" + "\n" + pointCount10 +
                      " Soldier" + "\n\n" + pointCount7 + " TANK / TRUCK";
            BommderDisplay.GetComponent<Text>().text = Civ;



            // Saves ammo on every refresh, so at most about 0.4 s of ammo changes are held only in
            // memory.
            PlayerPrefs.SetInt("IronCannon", IronCannon);
            PlayerPrefs.SetInt("CrackerAmmo", Crackerammo);
            PlayerPrefs.SetInt("BearTrapAmmo", BearTrapammo);
            PlayerPrefs.SetInt("MagAmmo", Magammo);
            PlayerPrefs.SetInt("MagAmmo1", Magammo1);
            PlayerPrefs.SetInt("AAAammo", AAAammo);
            PlayerPrefs.SetInt("Barrelbombammo", Barrelbombammo);
            PlayerPrefs.SetInt("MOAB", MOAB);

            // The score is saved under two keys with the same value.
            PlayerPrefs.SetInt("Score", pointCount);
            PlayerPrefs.SetInt("saveScore", pointCount);
            // Later refreshes run every 0.4 s instead of after the first 8 s.
            timeUpdate = 0.4f;
        }




        // timeLeft only grows here. The combo stages and the window reset below pull it back.
        timeLeft += Time.deltaTime;

        // Show is true only on a frame where the score has moved since the last handled event.
        // With pointCountchange 50 and pointCount 55, Show is true; after a milestone sets both to
        // 56, the next frame gives false.
        if (pointCount != pointCountchange)
        {
            Show = true;
        }
        else
        {
            Show = false;
        }

        if (Show)
        {
            // Thresholds are checked from low to high, and each one that fires adds 1 to the
            // score. Show is only tested on entry, so one big jump can fire several milestones in
            // the same frame. If the score jumps from 30 to 150, SCORE1 fires (151), SCORE2 fires
            // (152) and SCORE3 fires (153), but SCORE4 at 180 does not.
            if (SCORE1 && pointCount >= 40)
            {
                popup.GetComponent<TextPopUpBig>().P40();
                SCORE1000Award1.SetActive(true);
                Show = false;
                SCORE1 = false;
                // The extra point, together with syncing pointCountchange, keeps Show false next
                // frame unless the score moves again.
                pointCount++;
                pointCountchange = pointCount;
                // Stores milestone level 1. Each later milestone overwrites this key with its own
                // level, and since the thresholds rise and each flag is one-shot, they write in
                // order within a game.
                PlayerPrefs.SetInt("SAVE1000SCORE", 1);
                Debug.Log("SAVED");
                if (training)
                {
                    // Training games also record that the first milestone was reached.
                    PlayerPrefs.SetInt("Trainingsave", 1);
                }
            }

            if (SCORE2 && pointCount >= 100)
            {
                popup.GetComponent<TextPopUpBig>().P80();
                SCORE2000Award2.SetActive(true);
                Show = false;
                SCORE2 = false;
                pointCount++;
                pointCountchange = pointCount;
                PlayerPrefs.SetInt("SAVE1000SCORE", 2);
            }

            if (SCORE3 && pointCount >= 140)
            {
                popup.GetComponent<TextPopUpBig>().P120();
                SCORE3000Award3.SetActive(true);
                Show = false;
                SCORE3 = false;
                pointCount++;
                pointCountchange = pointCount;
                PlayerPrefs.SetInt("SAVE1000SCORE", 3);
            }

            if (SCORE4 && pointCount >= 180)
            {
                popup.GetComponent<TextPopUpBig>().P160();
                SCORE3000Award4.SetActive(true);
                Show = false;
                SCORE4 = false;
                pointCount++;
                pointCountchange = pointCount;
                PlayerPrefs.SetInt("SAVE1000SCORE", 4);
            }

            if (SCORE5 && pointCount >= 220)
            {
                popup.GetComponent<TextPopUpBig>().P200();
                SCORE3000Award5.SetActive(true);
                Show = false;
                SCORE5 = false;
                pointCount++;
                pointCountchange = pointCount;
                PlayerPrefs.SetInt("SAVE1000SCORE", 5);
            }

            if (SCORE6 && pointCount >= 280)
            {
                popup.GetComponent<TextPopUpBig>().P250();
                SCORE3000Award6.SetActive(true);
                Show = false;
                SCORE6 = false;
                pointCount++;
                pointCountchange = pointCount;
                PlayerPrefs.SetInt("SAVE1000SCORE", 6);
            }

            if (SCORE7 && pointCount >= 320)
            {
                popup.GetComponent<TextPopUpBig>().P300();
                SCORE3000Award7.SetActive(true);
                Show = false;
                SCORE7 = false;
                pointCount++;
                pointCountchange = pointCount;
                PlayerPrefs.SetInt("SAVE1000SCORE", 7);
            }

            if (SCORE8 && pointCount >= 380)
            {
                popup.GetComponent<TextPopUpBig>().P360();
                SCORE3000Award8.SetActive(true);
                Show = false;
                SCORE8 = false;
                pointCount++;
                pointCountchange = pointCount;
                PlayerPrefs.SetInt("SAVE1000SCORE", 8);
            }

            if (SCORE9 && pointCount >= 450)
            {
                popup.GetComponent<TextPopUpBig>().P450();
                SCORE3000Award9.SetActive(true);
                Show = false;
                SCORE9 = false;
                pointCount++;
                pointCountchange = pointCount;
                PlayerPrefs.SetInt("SAVE1000SCORE", 9);
            }

            // The last two thresholds jump from 450 to 6000 and then 8600.
            if (SCORE10 && pointCount >= 6000)
            {
                popup.GetComponent<TextPopUpBig>().P5000();
                SCORE3000Award10.SetActive(true);
                Show = false;
                SCORE10 = false;
                pointCount++;
                pointCountchange = pointCount;
                PlayerPrefs.SetInt("SAVE1000SCORE", 10);
            }

            if (SCORE11 && pointCount >= 8600)
            {
                popup.GetComponent<TextPopUpBig>().P6000();
                SCORE3000Award11.SetActive(true);
                Show = false;
                SCORE11 = false;
                pointCount++;
                pointCountchange = pointCount;
                PlayerPrefs.SetInt("SAVE1000SCORE", 11);
            }

            // Every block in this chain tests the same exact tally, 999999, and then adds 1. Once
            // the first block fires, the tally is past the tested value, so the later blocks of
            // this chain do not fire on that frame.
            if (pointCount1 == 999999)
            {
                popup.GetComponent<TextPopUpBig>().Beetle1();
                BeetleAward1.SetActive(true);

                Show = false;
                pointCount1++;
                pointCountchange = pointCount;
                PlayerPrefs.SetInt("AwardScoreBEETLE", 1);
            }

            if (pointCount1 == 999999)
            {
                popup.GetComponent<TextPopUpBig>().Beetle2();
                BeetleAward2.SetActive(true);

                Show = false;
                pointCount1++;
                pointCountchange = pointCount;
                PlayerPrefs.SetInt("AwardScoreBEETLE", 2);
            }

            if (pointCount1 == 999999)
            {
                popup.GetComponent<TextPopUpBig>().Beetle3();
                BeetleAward3.SetActive(true);

                Show = false;
                pointCount1++;
                pointCountchange = pointCount;
                PlayerPrefs.SetInt("AwardScoreBEETLE", 3);
            }

            if (pointCount1 == 999999)
            {
                popup.GetComponent<TextPopUpBig>().Beetle3();
                BeetleAward4.SetActive(true);

                Show = false;
                pointCount1++;
                pointCountchange = pointCount;
                PlayerPrefs.SetInt("AwardScoreBEETLE", 4);
            }

            if (pointCount1 == 999999)
            {
                popup.GetComponent<TextPopUpBig>().Beetle3();
                BeetleAward5.SetActive(true);

                Show = false;
                pointCount1++;
                pointCountchange = pointCount;
                PlayerPrefs.SetInt("AwardScoreBEETLE", 5);
            }





            //pointCount2
            if (pointCount2 == 999999)
            {
                // Fly chain, with the same single-fire pattern as the beetle chain. It records its
                // level under AwardScoreFLY.
                popup.GetComponent<TextPopUpBig>().Fly10();
                FlyAward1.SetActive(true);

                Show = false;
                pointCount2++;
                pointCountchange = pointCount;
                PlayerPrefs.SetInt("AwardScoreFLY", 1);
            }

            if (pointCount2 == 999999)
            {
                popup.GetComponent<TextPopUpBig>().Fly30();
                FlyAward2.SetActive(true);

                Show = false;
                pointCount2++;
                pointCountchange = pointCount;
                PlayerPrefs.SetInt("AwardScoreFLY", 2);
            }

            if (pointCount2 == 999999)
            {
                popup.GetComponent<TextPopUpBig>().Fly333();
                FlyAward3.SetActive(true);

                Show = false;
                pointCount2++;
                pointCountchange = pointCount;
                PlayerPrefs.SetInt("AwardScoreFLY", 3);
            }

            if (pointCount2 == 999999)
            {
                popup.GetComponent<TextPopUpBig>().Fly444();
                FlyAward4.SetActive(true);

                Show = false;
                pointCount2++;
                pointCountchange = pointCount;
                PlayerPrefs.SetInt("AwardScoreFLY", 4);
            }

            //pointCount3 DEADDEAD

            if (pointCount3 == 999999)
            {
                // Besides the badge, the first three tiers add bear traps: 1, 1 and 2. Each block
                // moves pointCount3 off the tested value, so only the first of them can fire on a
                // frame.
                popup.GetComponent<TextPopUpBig>().SureKill1();
                DEADAwardDanger1.SetActive(true);

                Show = false;
                pointCount3++;
                BearTrapammo++;
                pointCountchange = pointCount;
                PlayerPrefs.SetInt("AwardScoreDEADDEAD", 1);
            }

            if (pointCount3 == 999999)
            {
                popup.GetComponent<TextPopUpBig>().SureKill2();
                DEADAwardDanger2.SetActive(true);

                Show = false;
                pointCount3++;
                BearTrapammo++;
                pointCountchange = pointCount;
                PlayerPrefs.SetInt("AwardScoreDEADDEAD", 2);
            }

            if (pointCount3 == 999999)
            {
                popup.GetComponent<TextPopUpBig>().SureKill3();
                DEADAwardDanger3.SetActive(true);

                Show = false;
                pointCount3++;
                BearTrapammo++;
                BearTrapammo++;
                pointCountchange = pointCount;
                PlayerPrefs.SetInt("AwardScoreDEADDEAD", 3);
            }

            if (pointCount3 == 999999)
            {
                popup.GetComponent<TextPopUpBig>().SureKill4();
                DEADAwardDanger4.SetActive(true);

                Show = false;
                pointCount3++;
                pointCountchange = pointCount;
                PlayerPrefs.SetInt("AwardScoreDEADDEAD", 4);
            }

            if (pointCount3 == 999999)
            {
                popup.GetComponent<TextPopUpBig>().SureKill5();
                DEADAwardDanger5.SetActive(true);

                Show = false;
                pointCount3++;
                pointCountchange = pointCount;
                PlayerPrefs.SetInt("AwardScoreDEADDEAD", 5);
            }

            //WASP Score 4
            if (pointCount4 == 999999)
            {
                // Two-tier chain stored under AwardScoreWASP.
                popup.GetComponent<TextPopUpBig>().Wasp5();
                WaspAward10.SetActive(true);

                Show = false;
                pointCount4++;
                pointCountchange = pointCount;
                PlayerPrefs.SetInt("AwardScoreWASP", 1);
            }
            if (pointCount4 == 999999)
            {
                popup.GetComponent<TextPopUpBig>().WaspDanger();
                WaspAwardDanger.SetActive(true);

                Show = false;
                pointCount4++;
                pointCountchange = pointCount;
                PlayerPrefs.SetInt("AwardScoreWASP", 2);
            }

            //ANT

            if (pointCount5 == 999999)
            {
                // Ant tiers store levels 1 to 5 under AwardScore, the key Start reads into
                // AwardScore0. Tiers 3 to 5 also report an achievement at 100 percent through
                // Unity's Social API. The callback is empty, so the report's result is not acted
                // on.
                popup.GetComponent<TextPopUpBig>().Ant10();
                AntAward10.SetActive(true);

                Show = false;
                pointCount5++;
                pointCountchange = pointCount;
                PlayerPrefs.SetInt("AwardScore", 1);
            }

            if (pointCount5 == 999999)
            {
                popup.GetComponent<TextPopUpBig>().Ant30();
                AntAward30.SetActive(true);

                Show = false;
                pointCount5++;
                pointCountchange = pointCount;
                PlayerPrefs.SetInt("AwardScore", 2);
            }

            if (pointCount5 == 999999)
            {
                popup.GetComponent<TextPopUpBig>().Ant70();
                AntAward70.SetActive(true);

                Show = false;
                pointCount5++;
                pointCountchange = pointCount;
                PlayerPrefs.SetInt("AwardScore", 3);
                Social.ReportProgress("ACHIEVEMENT_ID_ANT_3", 100.0, (bool success) => { });
            }

            if (pointCount5 == 999999)
            {
                popup.GetComponent<TextPopUpBig>().Ant200();
                AntAward200.SetActive(true);

                Show = false;
                pointCount5++;
                pointCountchange = pointCount;
                PlayerPrefs.SetInt("AwardScore", 4);
                Social.ReportProgress("ACHIEVEMENT_ID_ANT_4", 100.0, (bool success) => { });
            }

            if (pointCount5 == 999999)
            {
                popup.GetComponent<TextPopUpBig>().Ant333();
                AntAward300.SetActive(true);

                Show = false;
                pointCount5++;
                pointCountchange = pointCount;
                PlayerPrefs.SetInt("AwardScore", 5);
                Social.ReportProgress("ACHIEVEMENT_ID_ANT_5", 100.0, (bool success) => { });
            }

            if (pointCount6 == 999999)
            {
                // Queen tiers store under the AwardScore1 key, and each one reports its own
                // achievement at 100 percent.
                popup.GetComponent<TextPopUpBig>().Queen5();
                AntQueenAward5.SetActive(true);

                Show = false;
                pointCount6++;
                pointCountchange = pointCount;
                PlayerPrefs.SetInt("AwardScore1", 1);
                Social.ReportProgress("ACHIEVEMENT_ID_QUEEN_1", 100.0, (bool success) => { });
            }
            if (pointCount6 == 999999)
            {
                popup.GetComponent<TextPopUpBig>().Queen50();
                AntQueenAward50.SetActive(true);

                Show = false;
                pointCount6++;
                pointCountchange = pointCount;
                PlayerPrefs.SetInt("AwardScore1", 2);
                Social.ReportProgress("ACHIEVEMENT_ID_QUEEN_2", 100.0, (bool success) => { });
            }
            if (pointCount6 == 999999)
            {
                popup.GetComponent<TextPopUpBig>().Queen333();
                AntQueenAward100.SetActive(true);

                Show = false;
                pointCount6++;
                pointCountchange = pointCount;
                PlayerPrefs.SetInt("AwardScore1", 3);
                Social.ReportProgress("ACHIEVEMENT_ID_QUEEN_3", 100.0, (bool success) => { });
            }
            if (pointCount6 == 999999)
            {
                popup.GetComponent<TextPopUpBig>().Queen444();
                AntQueenAward200.SetActive(true);

                Show = false;
                pointCount6++;
                pointCountchange = pointCount;
                PlayerPrefs.SetInt("AwardScore1", 4);
                Social.ReportProgress("ACHIEVEMENT_ID_QUEEN_4", 100.0, (bool success) => { });
            }

            //Score 7
            if (pointCount7 == 999999)
            {
                // Chain stored under AwardScoreRoach. pointCount7 is the tally listed as TANK /
                // TRUCK in BommderDisplay.
                popup.GetComponent<TextPopUpBig>().Roach1();
                RoachAward1.SetActive(true);

                Show = false;
                pointCount7++;
                pointCountchange = pointCount;
                PlayerPrefs.SetInt("AwardScoreRoach", 1);
            }

            if (pointCount7 == 999999)
            {
                popup.GetComponent<TextPopUpBig>().Roach2();
                RoachAward2.SetActive(true);

                Show = false;
                pointCount7++;
                pointCountchange = pointCount;
                PlayerPrefs.SetInt("AwardScoreRoach", 2);
            }

            if (pointCount7 == 999999)
            {
                popup.GetComponent<TextPopUpBig>().Roach3();
                RoachAward3.SetActive(true);

                Show = false;
                pointCount7++;
                pointCountchange = pointCount;
                PlayerPrefs.SetInt("AwardScoreRoach", 3);
            }

            if (pointCount7 == 999999)
            {
                popup.GetComponent<TextPopUpBig>().Roach4();
                RoachAward4.SetActive(true);

                Show = false;
                pointCount7++;
                pointCountchange = pointCount;
                PlayerPrefs.SetInt("AwardScoreRoach", 4);
            }

            //Score8 LADYBUG

            if (pointCount8 == 999999)
            {
                // Chain stored under AwardScoreLadybug.
                popup.GetComponent<TextPopUpBig>().LadyBug1();
                LADYAward1.SetActive(true);

                Show = false;
                pointCount8++;
                pointCountchange = pointCount;
                PlayerPrefs.SetInt("AwardScoreLadybug", 1);
            }

            if (pointCount8 == 999999)
            {
                popup.GetComponent<TextPopUpBig>().LadyBug2();
                LADYAward2.SetActive(true);

                Show = false;
                pointCount8++;
                pointCountchange = pointCount;
                PlayerPrefs.SetInt("AwardScoreLadybug", 2);
            }

            if (pointCount8 == 999999)
            {
                popup.GetComponent<TextPopUpBig>().LadyBug3();
                LADYAward3.SetActive(true);

                Show = false;
                pointCount8++;
                pointCountchange = pointCount;
                PlayerPrefs.SetInt("AwardScoreLadybug", 3);
            }

            if (pointCount8 == 999999)
            {
                popup.GetComponent<TextPopUpBig>().LadyBug4();
                LADYAward4.SetActive(true);

                Show = false;
                pointCount8++;
                pointCountchange = pointCount;
                PlayerPrefs.SetInt("AwardScoreLadybug", 4);
            }

            // The pointCount9 and pointCount10 blocks use the same popup, badge and stored level
            // as the last ladybug tier.
            if (pointCount9 == 999999)
            {
                popup.GetComponent<TextPopUpBig>().LadyBug4();
                LADYAward4.SetActive(true);

                Show = false;
                pointCount9++;
                pointCountchange = pointCount;
                PlayerPrefs.SetInt("AwardScoreLadybug", 4);
            }

            if (pointCount10 == 999999)
            {
                popup.GetComponent<TextPopUpBig>().LadyBug4();
                LADYAward4.SetActive(true);

                Show = false;
                pointCount10++;
                pointCountchange = pointCount;
                PlayerPrefs.SetInt("AwardScoreLadybug", 4);
            }
        }



        // While the counter sits at 5, timeLeft is pinned to 0 every frame, which holds off the
        // 4-second window reset. The payout inside runs once because it clears multikill.
        if (pointDoublekill == 5)
        {
            timeLeft = 0;
            if (multikill)
            {
                // Starts this stage's own 4-second countdown from zero.
                doublekillrestet = 0;
                // Find runs only on the payout frame, and an active DisplayText2 object with a
                // TextPopUpBig2 component must exist. popup keeps pointing here for later
                // milestone calls.
                popup = GameObject.Find("DisplayText2");
                popup.GetComponent<TextPopUpBig2>().MultiKill();

                Show = false;
                // pointCountchange is synced before the bonus is added, so the next frame sees a
                // changed score and runs the milestone checks. For example, a score of 50 becomes
                // 54 while pointCountchange stays 50.
                pointCountchange = pointCount;
                multikill = false;
                triplekill = true;
                DoubleKilltimer = true;
                pointCount = pointCount + 4;
            }

        }

        // Stages chain through their flags: stage 10 pays only if stage 5 fired and armed
        // triplekill. Bonuses rise 4, 6, 8, 10, 14, 22 and 40, so a full run from 5 to 35 adds 104
        // points.
        if (pointDoublekill == 10)
        {
            timeLeft = 0;
            if (triplekill)
            {
                doublekillrestet = 0;
                popup = GameObject.Find("DisplayText2");
                popup.GetComponent<TextPopUpBig2>().TripleKill();

                Show = false;
                pointCountchange = pointCount;
                triplekill = false;
                DoubleKilltimer = true;
                godlike = true;
                pointCount = pointCount + 6;
            }


        }
        if (pointDoublekill == 15)
        {
            timeLeft = 0;
            if (godlike)
            {
                doublekillrestet = 0;
                popup = GameObject.Find("DisplayText2");
                popup.GetComponent<TextPopUpBig2>().Godlike();

                Show = false;
                pointCountchange = pointCount;
                godlike = false;
                Insane = true;
                DoubleKilltimer = true;
                pointCount = pointCount + 8;

            }
        }
        // From stage 20 on, timeLeft is set to 0.8, 1 or 2 instead of 0. At stage 30 it becomes 2
        // each frame, so the badge redisplay below, which needs timeLeft under 2, is skipped while
        // the counter holds at 30.
        if (pointDoublekill == 20)
        {
            timeLeft = 0.8f;
            if (Insane)
            {
                doublekillrestet = 0;
                popup = GameObject.Find("DisplayText2");
                popup.GetComponent<TextPopUpBig2>().Insane();

                Show = false;
                pointCountchange = pointCount;
                Insane = false;
                Insane1 = true;
                DoubleKilltimer = true;
                pointCount = pointCount + 10;
            }

        }
        if (pointDoublekill == 25)
        {
            timeLeft = 1;
            if (Insane1)
            {
                doublekillrestet = 0;
                popup = GameObject.Find("DisplayText2");
                popup.GetComponent<TextPopUpBig2>().Insane1();

                Show = false;
                pointCountchange = pointCount;
                Insane1 = false;
                Insane2 = true;
                DoubleKilltimer = true;
                pointCount = pointCount + 14;
            }

        }
        if (pointDoublekill == 30)
        {
            timeLeft = 2;
            if (Insane2)
            {
                doublekillrestet = 0;
                popup = GameObject.Find("DisplayText2");
                popup.GetComponent<TextPopUpBig2>().Insane2();

                Show = false;
                pointCountchange = pointCount;
                Insane2 = false;
                Insane3 = true;
                DoubleKilltimer = true;
                pointCount = pointCount + 22;
            }
        }

        // Stage 35 re-arms multikill and closes the ring. Another pass needs pointDoublekill to
        // come back up through 5 after a reset to 0.
        if (pointDoublekill == 35)
        {
            timeLeft = 0;
            if (Insane3)
            {
                doublekillrestet = 0;
                popup = GameObject.Find("DisplayText2");
                popup.GetComponent<TextPopUpBig2>().Insane3();

                Show = false;
                pointCountchange = pointCount;
                Insane3 = false;
                multikill = true;
                DoubleKilltimer = true;
                pointCount = pointCount + 40;
            }
        }

        //Timer pointDoublekill reset
        if (timeLeft >= 4)
        {
            // Window reset: after four seconds with no stage pinning timeLeft, the counter drops
            // to 0. The stage flags are left as they are.
            pointDoublekill = 0;
            timeLeft = 0;
        }

        // Second reset path. Four seconds after any payout, the counter returns to 0 and multikill
        // is re-armed, so a new run can start at stage 5. Higher stage flags are not cleared here,
        // so one that is already armed stays armed.
        if (DoubleKilltimer)
        {
            doublekillrestet += Time.deltaTime;
            if (doublekillrestet >= 4)
            {
                DoubleKilltimer = false;
                doublekillrestet = 0;
                pointDoublekill = 0;
                multikill = true;
                Debug.Log("pointDoubleKillRESET!!!!!!!!!!!!!!!!!!!");
            }
        }

        //AWARD

        //Bigscore
        if (timeLeft < 2)
        {
            // Re-shows score badges from the level saved before this game, cumulatively: level 3
            // turns on the first three. This runs on every frame that timeLeft is below 2, which
            // is about half the frames while timeLeft cycles from 0 to 4 without combos.
            if (SAVE1000SCORE == 1)
            {
                SCORE1000Award1.SetActive(true);
            }

            if (SAVE1000SCORE == 2)
            {
                SCORE1000Award1.SetActive(true);
                SCORE2000Award2.SetActive(true);
            }

            if (SAVE1000SCORE == 3)
            {
                SCORE1000Award1.SetActive(true);

                SCORE2000Award2.SetActive(true);
                SCORE3000Award3.SetActive(true);
            }

            if (SAVE1000SCORE == 4)
            {
                SCORE1000Award1.SetActive(true);

                SCORE2000Award2.SetActive(true);
                SCORE3000Award3.SetActive(true);
                SCORE3000Award4.SetActive(true);
            }

            if (SAVE1000SCORE == 5)
            {
                SCORE1000Award1.SetActive(true);

                SCORE2000Award2.SetActive(true);
                SCORE3000Award3.SetActive(true);
                SCORE3000Award4.SetActive(true);
                SCORE3000Award5.SetActive(true);
            }

            if (SAVE1000SCORE == 6)
            {
                SCORE1000Award1.SetActive(true);

                SCORE2000Award2.SetActive(true);
                SCORE3000Award3.SetActive(true);
                SCORE3000Award4.SetActive(true);
                SCORE3000Award5.SetActive(true);
                SCORE3000Award6.SetActive(true);
            }

            if (SAVE1000SCORE == 7)
            {
                SCORE1000Award1.SetActive(true);

                SCORE2000Award2.SetActive(true);
                SCORE3000Award3.SetActive(true);
                SCORE3000Award4.SetActive(true);
                SCORE3000Award5.SetActive(true);
                SCORE3000Award6.SetActive(true);
                SCORE3000Award7.SetActive(true);
            }

            if (SAVE1000SCORE == 8)
            {
                SCORE1000Award1.SetActive(true);

                SCORE2000Award2.SetActive(true);
                SCORE3000Award3.SetActive(true);
                SCORE3000Award4.SetActive(true);
                SCORE3000Award5.SetActive(true);
                SCORE3000Award6.SetActive(true);
                SCORE3000Award7.SetActive(true);
                SCORE3000Award8.SetActive(true);
            }

            if (SAVE1000SCORE == 9)
            {
                SCORE1000Award1.SetActive(true);

                SCORE2000Award2.SetActive(true);
                SCORE3000Award3.SetActive(true);
                SCORE3000Award4.SetActive(true);
                SCORE3000Award5.SetActive(true);
                SCORE3000Award6.SetActive(true);
                SCORE3000Award7.SetActive(true);
                SCORE3000Award8.SetActive(true);
                SCORE3000Award9.SetActive(true);
            }

            if (SAVE1000SCORE == 10)
            {
                SCORE1000Award1.SetActive(true);

                SCORE2000Award2.SetActive(true);
                SCORE3000Award3.SetActive(true);
                SCORE3000Award4.SetActive(true);
                SCORE3000Award5.SetActive(true);
                SCORE3000Award6.SetActive(true);
                SCORE3000Award7.SetActive(true);
                SCORE3000Award8.SetActive(true);
                SCORE3000Award9.SetActive(true);
                SCORE3000Award10.SetActive(true);
            }

            if (SAVE1000SCORE == 11)
            {
                SCORE1000Award1.SetActive(true);
                SCORE2000Award2.SetActive(true);
                SCORE3000Award3.SetActive(true);
                SCORE3000Award4.SetActive(true);
                SCORE3000Award5.SetActive(true);
                SCORE3000Award6.SetActive(true);
                SCORE3000Award7.SetActive(true);
                SCORE3000Award8.SetActive(true);
                SCORE3000Award9.SetActive(true);
                SCORE3000Award10.SetActive(true);
                SCORE3000Award11.SetActive(true);
            }

            //AWARD

            //ANT
            if (AwardScore0 == 1)
            {
                // Ant badges follow AwardScore0 as loaded in Start. In this block, a value outside
                // 1 to 5 activates none of them.
                AntAward10.SetActive(true);
            }

            if (AwardScore0 == 2)
            {
                AntAward10.SetActive(true);
                AntAward30.SetActive(true);
            }

            if (AwardScore0 == 3)
            {
                AntAward10.SetActive(true);
                AntAward30.SetActive(true);
                AntAward70.SetActive(true);
            }

            if (AwardScore0 == 4)
            {
                AntAward10.SetActive(true);
                AntAward30.SetActive(true);
                AntAward70.SetActive(true);
                AntAward200.SetActive(true);
            }

            if (AwardScore0 == 5)
            {
                AntAward10.SetActive(true);
                AntAward30.SetActive(true);
                AntAward70.SetActive(true);
                AntAward200.SetActive(true);
                AntAward300.SetActive(true);
            }

            //QUEEN
            if (AwardScore1 == 1)
            {
                // Queen badges follow AwardScore1 levels 1 to 4.
                AntQueenAward5.SetActive(true);
            }

            if (AwardScore1 == 2)
            {
                AntQueenAward5.SetActive(true);
                AntQueenAward50.SetActive(true);
            }

            if (AwardScore1 == 3)
            {
                AntQueenAward5.SetActive(true);
                AntQueenAward50.SetActive(true);
                AntQueenAward100.SetActive(true);
            }

            if (AwardScore1 == 4)
            {
                AntQueenAward5.SetActive(true);
                AntQueenAward50.SetActive(true);
                AntQueenAward100.SetActive(true);
                AntQueenAward200.SetActive(true);
            }

            //WASP
            if (AwardScore2 == 1)
            {
                // Wasp badges follow AwardScore2 levels 1 and 2.
                WaspAward10.SetActive(true);
            }

            if (AwardScore2 == 2)
            {
                WaspAward10.SetActive(true);
                WaspAwardDanger.SetActive(true);
            }

            //DEAD
            if (AwardScore3 == 1)
            {
                // These badges follow AwardScore3 levels 1 to 5.
                DEADAwardDanger1.SetActive(true);
            }

            if (AwardScore3 == 2)
            {
                DEADAwardDanger1.SetActive(true);
                DEADAwardDanger2.SetActive(true);
            }

            if (AwardScore3 == 3)
            {
                DEADAwardDanger1.SetActive(true);
                DEADAwardDanger2.SetActive(true);
                DEADAwardDanger3.SetActive(true);
            }

            if (AwardScore3 == 4)
            {
                DEADAwardDanger1.SetActive(true);
                DEADAwardDanger2.SetActive(true);
                DEADAwardDanger3.SetActive(true);
                DEADAwardDanger4.SetActive(true);
            }

            if (AwardScore3 == 5)
            {
                DEADAwardDanger1.SetActive(true);
                DEADAwardDanger2.SetActive(true);
                DEADAwardDanger3.SetActive(true);
                DEADAwardDanger4.SetActive(true);
                DEADAwardDanger5.SetActive(true);
            }

            //BEETLE
            if (AwardScore4 == 1)
            {
                // Beetle badges follow AwardScore4 levels 1 to 5.
                BeetleAward1.SetActive(true);
            }

            if (AwardScore4 == 2)
            {
                BeetleAward1.SetActive(true);
                BeetleAward2.SetActive(true);
            }

            if (AwardScore4 == 3)
            {
                BeetleAward1.SetActive(true);
                BeetleAward2.SetActive(true);
                BeetleAward3.SetActive(true);
            }

            if (AwardScore4 == 4)
            {
                BeetleAward1.SetActive(true);
                BeetleAward2.SetActive(true);
                BeetleAward3.SetActive(true);
                BeetleAward4.SetActive(true);
            }

            if (AwardScore4 == 5)
            {
                BeetleAward1.SetActive(true);
                BeetleAward2.SetActive(true);
                BeetleAward3.SetActive(true);
                BeetleAward4.SetActive(true);
                BeetleAward5.SetActive(true);
            }

            //ROACH
            if (AwardScore5 == 1)
            {
                // Roach badges follow AwardScore5 levels 1 to 4.
                RoachAward1.SetActive(true);
            }

            if (AwardScore5 == 2)
            {
                RoachAward1.SetActive(true);
                RoachAward2.SetActive(true);
            }

            if (AwardScore5 == 3)
            {
                RoachAward1.SetActive(true);
                RoachAward2.SetActive(true);
                RoachAward3.SetActive(true);
            }

            if (AwardScore5 == 4)
            {
                RoachAward1.SetActive(true);
                RoachAward2.SetActive(true);
                RoachAward3.SetActive(true);
                RoachAward4.SetActive(true);
            }

            //LADY
            if (AwardScore6 == 1)
            {
                // Ladybug badges follow AwardScore6 levels 1 to 4.
                LADYAward1.SetActive(true);
            }

            if (AwardScore6 == 2)
            {
                LADYAward1.SetActive(true);
                LADYAward2.SetActive(true);
            }

            if (AwardScore6 == 3)
            {
                LADYAward1.SetActive(true);
                LADYAward2.SetActive(true);
                LADYAward3.SetActive(true);
            }

            if (AwardScore6 == 4)
            {
                LADYAward1.SetActive(true);
                LADYAward2.SetActive(true);
                LADYAward3.SetActive(true);
                LADYAward4.SetActive(true);
            }

            //FLY
            if (AwardScore7 == 1)
            {
                // Fly badges follow AwardScore7 levels 1 to 4.
                FlyAward1.SetActive(true);
            }

            if (AwardScore7 == 2)
            {
                FlyAward1.SetActive(true);
                FlyAward2.SetActive(true);
            }

            if (AwardScore7 == 3)
            {
                FlyAward1.SetActive(true);
                FlyAward2.SetActive(true);
                FlyAward3.SetActive(true);
            }

            if (AwardScore7 == 4)
            {
                FlyAward1.SetActive(true);
                FlyAward2.SetActive(true);
                FlyAward3.SetActive(true);
                FlyAward4.SetActive(true);
            }

        }


        //END AWARD

        if (savereward && PLAYER != PLAYER2)

        {
           // Runs on the first frame where the two stored names differ, after the redisplay above
           // has already run for that frame. It zeroes every stored award level, the milestone
           // level and their in-memory copies, sets pointScore2 to 50, and hides the eleven score
           // badges. Only the score badges are switched off here.
           PlayerPrefs.SetInt("AwardScore", 0);
            PlayerPrefs.SetInt("AwardScore1", 0);
            PlayerPrefs.SetInt("AwardScore2", 0);
            PlayerPrefs.SetInt("AwardScore3", 0);
            PlayerPrefs.SetInt("AwardScore4", 0);
            PlayerPrefs.SetInt("AwardScore5", 0);
            PlayerPrefs.SetInt("AwardScore6", 0);
            PlayerPrefs.SetInt("AwardScore7", 0);
            PlayerPrefs.SetInt("AwardScore8", 0);
            PlayerPrefs.SetInt("AwardScore9", 0);
            PlayerPrefs.SetInt("AwardScore10", 0);

            //BIG SCORE
            PlayerPrefs.SetInt("SAVE1000SCORE", 0);
            PlayerPrefs.SetInt("pointScore2", 50);


            AwardScore0 = 0;
            AwardScore1 = 0;
            AwardScore2 = 0;
            AwardScore3 = 0;
            AwardScore4 = 0;
            AwardScore5 = 0;
            AwardScore6 = 0;
            AwardScore7 = 0;
            AwardScore8 = 0;
            AwardScore9 = 0;
            AwardScore10 = 0;
   
            //BIG SCORE
            SAVE1000SCORE = 0;

            SCORE1000Award1.SetActive(false);
            SCORE2000Award2.SetActive(false);
            SCORE3000Award3.SetActive(false);
            SCORE3000Award4.SetActive(false);
            SCORE3000Award5.SetActive(false);
            SCORE3000Award6.SetActive(false);
            SCORE3000Award7.SetActive(false);
            SCORE3000Award8.SetActive(false);
            SCORE3000Award9.SetActive(false);
            SCORE3000Award10.SetActive(false);
            SCORE3000Award11.SetActive(false);

            // Clearing the flag limits the wipe to once per component lifetime, even though the
            // names still differ.
            savereward = false;
        }
    }

    /// <summary>
    /// Toggles a global pause through Time.timeScale. At a scale of 0, Time.deltaTime is 0, so
    /// every timer in Update stops, while Update itself still runs each frame.
    /// </summary>
    public void Pause()
    {
        pause = !pause;
        Debug.Log(pause);
        if (pause)
        {
            Time.timeScale = 0;
        }

        if (!pause)
        {
            Time.timeScale = 1;
        }
    }
}
