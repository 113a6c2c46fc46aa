/*
 * Keeps a coin total in the static coinCount, loaded from PlayerPrefs in Start, drawn on a text
 * object and saved back to "CoinCount" in every Update. Because of that save, the public buy
 * methods (for UI buttons) only subtract from coinCount, and the change is stored on the next
 * frame. Each buy method checks a price, reads an ammo key from PlayerPrefs, adds a fixed amount
 * and writes it back. The gun upgrade level in "GUNupgrade" goes up to 10, where a reset button
 * can trade it back for coins.
 */
using UnityEngine;

using UnityEngine.UI;

public class Coincontrol : MonoBehaviour{
	
	public static int coinCount;

	public GameObject CoinCountText;
	public GameObject UpgradeAmmo;
	public GameObject ResetUpgrade;

	public int Nukeammo;
	public int IRONammo;
	public int TNTammo;
	public int AAAammo;
	public int SkyAammo;
	public int SkyMammo;
	public int SKYSammo;
	public int Chemammo;
	public int MOABammo;
	public int GUNupgrade;
	public int ClickBug;
	private bool BSP;
	


	void Start(){
		BSP = true;
		coinCount = PlayerPrefs.GetInt ("CoinCount");
		GUNupgrade = PlayerPrefs.GetInt ("GUNupgrade");
		ResetUpgrade.SetActive (false);
		// Checks the loaded total, before the 22-coin bonus below is added.
		if (coinCount >= 2500) {
			PlayerPrefs.SetInt("fuel", 10);
		}
		// Each Start adds 22 coins, and Update saves them. A stored 100 becomes 122 after the
		// first frame.
		coinCount += 22 ;

	}
	void Update(){
		

	

		
	
		string coinCountString = coinCount.ToString();
		CoinCountText.GetComponent<Text> ().text = coinCountString;


		string Ammo = "LEVEL" + GUNupgrade;
		UpgradeAmmo.GetComponent<Text>().text = Ammo;



		PlayerPrefs.SetInt ("CoinCount", coinCount);
		// At level 9 neither branch runs, so the button keeps its previous state.
		if (GUNupgrade == 10) {
			ResetUpgrade.SetActive(true);
				}
		if (GUNupgrade <9) {
			ResetUpgrade.SetActive(false);
				}

		



	}

	//buy buttons for weapons.
	public void BuyNuke(){
		if (coinCount >= 2000) {
			Nukeammo = PlayerPrefs.GetInt("CrackerAmmo");
			Nukeammo += 15;
			PlayerPrefs.SetInt("CrackerAmmo", Nukeammo);
			coinCount -=2000;
		} 
	}

	public void BuyIRONcannon()
	{
		if (coinCount >= 1100) {
			IRONammo = PlayerPrefs.GetInt("IronCannon");
			IRONammo += 15;
			PlayerPrefs.SetInt("IronCannon", IRONammo);
			coinCount -=1100;
		} 
	}

	public void BuyTNTbomb(){
		if (coinCount >= 300) {
			TNTammo = PlayerPrefs.GetInt("BearTrapAmmo");
			TNTammo += 20;
			PlayerPrefs.SetInt ("BearTrapAmmo", TNTammo);
			coinCount -=300;
		} 
	}

	public void BuyAAA(){
		if (coinCount >= 110) {
			AAAammo = PlayerPrefs.GetInt("AAAammo");
			AAAammo += 200;
			PlayerPrefs.SetInt("AAAammo", AAAammo);
			coinCount -=110;
		} 
	}


	/// <summary>
	/// Both this purchase and BuySkyMedic add to "MagAmmo1".
	/// </summary>
	public void BuySkyarmy(){
		if (coinCount >= 60) {
			SkyAammo = PlayerPrefs.GetInt("MagAmmo");
			SkyMammo = PlayerPrefs.GetInt("MagAmmo1");
			SkyAammo += 3;
			SkyMammo += 3;
			PlayerPrefs.SetInt("MagAmmo", SkyAammo);
			PlayerPrefs.SetInt("MagAmmo1", SkyMammo);
			coinCount -=60;
		} 
	}

	public void BuySkyMedic(){
		if (coinCount >= 60) {
			SkyMammo = PlayerPrefs.GetInt("MagAmmo1");
			SKYSammo = PlayerPrefs.GetInt("MagAmmo2");
			SkyMammo += 2;
			SKYSammo += 2;
			PlayerPrefs.SetInt("MagAmmo2", SKYSammo);
			PlayerPrefs.SetInt("MagAmmo1", SkyMammo);
			coinCount -=60;
		} 
	}

	public void BuySMOAB(){
		if (coinCount >= 800) {
			MOABammo = PlayerPrefs.GetInt("MOAB");
			MOABammo += 10;
			PlayerPrefs.SetInt("MOAB", MOABammo);
			coinCount -=800;
		} 
	}

	public void BuyChem(){
		if (coinCount >= 1000) {
			Chemammo = PlayerPrefs.GetInt("Barrelbombammo");
			Chemammo += 18;
			PlayerPrefs.SetInt("Barrelbombammo", Chemammo);
			coinCount -=1000;
		} 
	}

	public void GUNupgrades(){
		// The check uses the cached field, then the level is read again from PlayerPrefs. Level 3
		// with 300 coins becomes level 4 with 50 coins.
		if (coinCount >= 250 && GUNupgrade < 10) {
			GUNupgrade = PlayerPrefs.GetInt ("GUNupgrade");
			GUNupgrade ++;
			PlayerPrefs.SetInt("GUNupgrade", GUNupgrade);
			coinCount -=250;
		} 
	}
	public void GUNupgradesReset(){
		// Refunds 2000 coins, while climbing from level 0 to 10 costs 10 × 250 = 2500.
		if (GUNupgrade == 10) {
			GUNupgrade = PlayerPrefs.GetInt ("GUNupgrade");
			GUNupgrade = 0;
			PlayerPrefs.SetInt ("GUNupgrade", GUNupgrade);
			coinCount += 2000;
		}
		}

	public void LoadBugLink()
	{
		ClickBug = PlayerPrefs.GetInt ("ClickBug1");
		// BSP is cleared by whichever branch runs, so one click gives at most one bonus per
		// instance until the next Start. A stored counter of 0 gives 200 coins and 1 gives 100. At
		// 2 the link still opens, but the counter stops and no coins are added.
		if(BSP && ClickBug == 0)
		{
			BSP = false;
			ClickBug ++ ;
			coinCount += 200;
			PlayerPrefs.SetInt("ClickBug1", ClickBug);
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.Company.TornadoAlley&hl=en");

		}
		if(BSP && ClickBug == 1)
		{
			BSP = false;
			ClickBug ++ ;
			coinCount += 100;
			PlayerPrefs.SetInt("ClickBug1", ClickBug);
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.Company.TornadoAlley&hl=en");
			
		}
		if(BSP && ClickBug == 2)
		{
			BSP = false;

			Application.OpenURL("https://play.google.com/store/apps/details?id=com.Company.TornadoAlley&hl=en");
			
		}

	}
}
