/*
 * One short session of the game, with this program doing the host's part: it builds the menu and the
 * main level as their scenes hold them, runs frames, and gives the input a player would.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

static class Program
{
    static int Main()
    {
        Host.Reset();
        Console.WriteLine("== Menue");
        // Coins earned in earlier rounds.
        PlayerPrefs.SetInt("CoinCount", 500);

        Text placeholder = Scene.Text("Placeholder");
        Text typed = Scene.Text("PlayerName");
        var field = Scene.Add<InputField>("NameField");
        Scene.Add<EnterName>("NameEntry", e => e.Playername35 = field, field.gameObject);
        var shop = Scene.Add<Coincontrol>("Shop");
        var start = Scene.Add<GameStart>("StartButton");
        Host.Frame();

        typed.text = "Ace";
        field.onEndEdit.Invoke(typed.text);
        Host.Frame();
        Console.WriteLine("name saved: " + PlayerPrefs.GetString("Player name") + ", placeholder shows: " + placeholder.text);

        Console.WriteLine("coins: " + shop.CoinCountText.GetComponent<Text>().text);
        shop.BuyTNTbomb();
        Host.Frame();
        Console.WriteLine("bought 20 bombs for 300: coins " + shop.CoinCountText.GetComponent<Text>().text
            + ", BearTrapAmmo " + PlayerPrefs.GetInt("BearTrapAmmo") + ", CoinCount saved " + PlayerPrefs.GetInt("CoinCount"));

        // The menu's animation ends with an event that calls StartGame.
        start.SendMessage("StartGame");
        Host.Frame();
        Console.WriteLine("level asked for: " + Host.loadedLevel);

        Console.WriteLine("== Mainlevel");
        Text display = Scene.Text("DisplayText");
        Text display2 = Scene.Text("DisplayText2");
        Scene.Add<TextPopUpBig2>("DisplayText2", null, display2.gameObject);
        var crawlspace = Scene.Add<TextPopUpBig>("Crawlspace", t => { t.Distext1 = display.gameObject; t.Distext2 = display2.gameObject; });
        crawlspace.gameObject.AddComponent<GoogleMobileAdsDemoScript2>();
        crawlspace.gameObject.AddComponent<CameraControl>();
        var points = Scene.Add<Pointcontrol>("Scoreboard");

        GameObject craft = Scene.Object("Mainski");
        craft.AddComponent<Rigidbody>().velocity = new Vector3(-12, 0, 0);
        craft.AddComponent<Fanrotate>().enabled = false;
        var health = Scene.Add<Heathbar>("Mainski", null, craft);
        var bombBay = new GameObject("BombBay");
        bombBay.transform.parent = craft.transform;
        var bombs = Scene.Add<DropBomb>("BombBay", null, bombBay);

        var target = Scene.Add<MostWanted>("Target", m => m.hit = true, Scene.Object("Target"));
        var figures = new moveforward[3];
        for (int i = 0; i < figures.Length; i++)
        {
            GameObject figure = Scene.Object("Figure" + i);
            figure.AddComponent<Rigidbody>();
            figure.AddComponent<Animator>();
            var trail = figure.AddComponent<TrailRenderer>();
            trail.enabled = false;
            figures[i] = Scene.Add<moveforward>("Figure" + i, f => { f.walkingman = true; f.emit2 = trail; }, figure);
        }

        // The bomb bay reloads for its first five seconds.
        Host.Run(6f);
        int nukesBefore = Pointcontrol.Crackerammo;
        bombs.ArmNuke();
        bombs.BombsAway();
        GameObject nuke = GameObject.Find("Nuke(Clone)");
        Console.WriteLine("nuke dropped at velocity " + nuke.GetComponent<Rigidbody>().velocity + ", nukes " + nukesBefore + " -> " + Pointcontrol.Crackerammo);

        GameObject blast = Scene.Object("Blast", "Nukedamage");
        Host.TriggerEnter(target.gameObject, blast);
        foreach (moveforward figure in figures) Host.TriggerEnter(figure.gameObject, blast);
        Host.Run(3f);
        Console.WriteLine("target: hitSave " + PlayerPrefs.GetInt("hitSave") + ", removed " + (target == null) + ", message \"" + display.text + "\"");
        Console.WriteLine("HUD: score" + points.Totalscore.GetComponent<Text>().text + ", nukes" + points.AmmoText.GetComponent<Text>().text
            + ", reload shown " + bombs.RELOAD.activeSelf + "; saved CrackerAmmo " + PlayerPrefs.GetInt("CrackerAmmo") + ", Score " + PlayerPrefs.GetInt("Score"));
        Console.WriteLine("casualties:\n" + points.BommderDisplay.GetComponent<Text>().text);

        // Fuel drains one unit every 1.2 s from the eighth second on.
        while (Host.loadedLevel != "Menue" && Time.time < 200f) Host.Frame(0.05f);
        Console.WriteLine("out of fuel (" + Heathbar.curfuel + ") at " + Time.time.ToString("F0") + " s, fuel bar saved " + PlayerPrefs.GetFloat("playerfuel").ToString("F1"));
        Console.WriteLine("level asked for: " + Host.loadedLevel);
        return Host.loadedLevel == "Menue" && PlayerPrefs.GetInt("hitSave") == 1 ? 0 : 1;
    }
}
