/*
 * Mirrors saved progress into the scene and into static flags every frame. Update reads one
 * integer per entry from PlayerPrefs. For each entry, a value of 1 shows the matching
 * inspector-assigned object (plus an award object for the General and extra entries) and sets its
 * static done flag, while 0 hides the object and clears the flag. The AAA keys drive static flags
 * only, with no object attached. Because the flags are static, other scripts can read them by
 * class name, and each flag holds whatever the last 0 or 1 set.
 */
using UnityEngine;

public class HitList : MonoBehaviour {
	public GameObject Hit;
	/// <summary>
	/// Static, so it is shared by every HitList instance and keeps its value across frames and
	/// scene loads until Update next reads a 0 or 1 for its key.
	/// </summary>
	public static bool Hitdone;
	public GameObject Hit1;
	public static bool Hit1done;
	public GameObject Hit2;
	public static bool Hit2done;
	public GameObject Hit3;
	public static bool Hit3done;
	public GameObject Hit4;
	public static bool Hit4done;
	public GameObject Hit5;
	public static bool Hit5done;
	public GameObject Hit6;
	public static bool Hit6done;
	public GameObject Hit7;
	public static bool Hit7done;
	public GameObject Rescue;
	public static bool  RescueDone;
	public GameObject Rescue1;
	public static bool  Rescue1Done;
	public GameObject Rescue2;
	public static bool  Rescue2Done;
	public GameObject Rescue3;
	public static bool  Rescue3Done;

	public GameObject General1;
	public static bool General1done;
	/// <summary>
	/// Shown and hidden together with General1, driven by the same saved value.
	/// </summary>
	public GameObject AWARD1;
	public GameObject General2;
	public static bool General2done;
	public GameObject AWARD2;
	public GameObject General3;
	public static bool General3done;
	public GameObject AWARD3;
	public GameObject General4;
	public static bool General4done;
	public GameObject AWARD4;
	public GameObject extra1;
	public static bool extra1done;
	public GameObject AWARDextra1;
	public GameObject extra2;
	public static bool extra2done;
	public GameObject AWARDextra2;

	public GameObject Training;
	public static bool TrainingDone;
	/// <summary>
	/// Raw saved value of "Trainingsave"; only 0 and 1 change Training and TrainingDone.
	/// </summary>
	public int Training1;
	/// <summary>
	/// Refreshed from "SAVE1000SCORE" every frame.
	/// </summary>
	public int score;
	/// <summary>
	/// Hit0 through Hit07 hold the raw ints read from hitSave through hitSave7. They are
	/// overwritten every frame, so values typed into the inspector at run time do not stick.
	/// </summary>
	public int Hit0;
	public int Hit01;
	public int Hit02;
	public int Hit03;
	public int Hit04;
	public int Hit05;
	public int Hit06;
	public int Hit07;
	//******* RESCUE

	public int Rescue0;
	/// <summary>
	/// Rescue0 through Rescue03 are likewise overwritten each frame from the RescueSave keys.
	/// </summary>
	public int Rescue01;
	public int Rescue02;
	public int Rescue03;

	/// <summary>
	/// Gen1 to Gen4, ext1 and ext2 each gate two objects: the entry itself and its AWARD object.
	/// </summary>
	public int Gen1;
	public int Gen2;
	public int Gen3;
	public int Gen4;
	public int ext1;
	public int ext2;	
	//Aces A
	#region
	public int AAA;
	/// <summary>
	/// Each AAA int is paired with a static flag. Unlike the Hit entries there is no GameObject, so
	/// these flags are the only output of the AAA keys.
	/// </summary>
	public static bool AAAdone;
	public int AAA1;
	public static bool AAA1done;
	public int AAA2;
	public static bool AAA2done;
	public int AAA3;
	public static bool AAA3done;
	public int AAA4;
	public static bool AAA4done;
	public int AAA5;
	public static bool AAA5done;
	public int AAA6;
	public static bool AAA6done;
	public int AAA7;
	public static bool AAA7done;
	public int AAA8;
	public static bool AAA8done;
	public int AAA9;
	public static bool AAA9done;

	public int AAA10;
	public static bool AAA10done;
	public int AAA11;
	public static bool AAA11done;
	public int AAA12;
	public static bool AAA12done;
	public int AAA13;
	public static bool AAA13done;
	public int AAA14;
	public static bool AAA14done;
	public int AAA15;
	public static bool AAA15done;
	public int AAA16;
	public static bool AAA16done;
	public int AAA17;
	public static bool AAA17done;
	public int AAA18;
	public static bool AAA18done;
	public int AAA19;
	public static bool AAA19done;
	public int AAA20;
	public static bool AAA20done;
	public int AAA21;
	public static bool AAA21done;
	public int AAA22;
	public static bool AAA22done;
	public int AAA23;
	public static bool AAA23done;
	#endregion

	/// <summary>
	/// Reads every key first, then applies the values block by block. PlayerPrefs.GetInt returns 0
	/// for a key that was never saved, so a fresh save hides every object and clears every flag.
	/// Every referenced GameObject must be assigned: a null one throws at its SetActive, and the
	/// rest of that frame's updates are skipped.
	/// </summary>
	void Update () {
		score=PlayerPrefs.GetInt("SAVE1000SCORE");

		Hit0=PlayerPrefs.GetInt("hitSave");
		Hit01=PlayerPrefs.GetInt("hitSave1");
		Hit02=PlayerPrefs.GetInt("hitSave2");
		Hit03=PlayerPrefs.GetInt("hitSave3");
		Hit04=PlayerPrefs.GetInt("hitSave4");
		Hit05=PlayerPrefs.GetInt("hitSave5");
		Hit06=PlayerPrefs.GetInt("hitSave6");
		Hit07=PlayerPrefs.GetInt("hitSave7");
		//RESCUE
		Rescue0=PlayerPrefs.GetInt("RescueSave");
		Rescue01=PlayerPrefs.GetInt("RescueSave1");
		Rescue02=PlayerPrefs.GetInt("RescueSave2");
		Rescue03=PlayerPrefs.GetInt("RescueSave3");

		Gen1=PlayerPrefs.GetInt("General1save");
		Gen2=PlayerPrefs.GetInt("General2save");
		Gen3=PlayerPrefs.GetInt("General3save");
		Gen4=PlayerPrefs.GetInt("General4save");
		ext1=PlayerPrefs.GetInt("extra1save");
		ext2=PlayerPrefs.GetInt("extra2save");

		Training1=PlayerPrefs.GetInt("Trainingsave");
		//ACES***
		#region
		AAA=PlayerPrefs.GetInt("AAASave");
		AAA1=PlayerPrefs.GetInt("AAASave1");
		AAA2=PlayerPrefs.GetInt("AAASave2");
		AAA3=PlayerPrefs.GetInt("AAASave3");
		AAA4=PlayerPrefs.GetInt("AAASave4");
		AAA5=PlayerPrefs.GetInt("AAASave5");
		AAA6=PlayerPrefs.GetInt("AAASave6");
		AAA7=PlayerPrefs.GetInt("AAASave7");
		AAA8=PlayerPrefs.GetInt("AAASave8");
		AAA9=PlayerPrefs.GetInt("AAASave9");
		AAA10=PlayerPrefs.GetInt("AAASave10");
		AAA11=PlayerPrefs.GetInt("AAASave11");
		AAA12=PlayerPrefs.GetInt("AAASave12");
		AAA13=PlayerPrefs.GetInt("AAASave13");
		AAA14=PlayerPrefs.GetInt("AAASave14");
		AAA15=PlayerPrefs.GetInt("AAASave15");
		AAA16=PlayerPrefs.GetInt("AAASave16");
		AAA17=PlayerPrefs.GetInt("AAASave17");
		AAA18=PlayerPrefs.GetInt("AAASave18");
		AAA19=PlayerPrefs.GetInt("AAASave19");
		AAA20=PlayerPrefs.GetInt("AAASave20");
		AAA21=PlayerPrefs.GetInt("AAASave21");
		AAA22=PlayerPrefs.GetInt("AAASave22");
		AAA23=PlayerPrefs.GetInt("AAASave23");

		#endregion
		#region scripts
		// Only an exact 0 or 1 is handled. A saved 2, for example, matches neither test, so
		// AAAdone keeps its value from the previous frame, or false if it was never set.
		if(AAA==1)
		{
			AAAdone=true;
		}
		if(AAA==0)
		{
			AAAdone=false;
		}
		if(AAA1==1)
		{
			AAA1done=true;
		}
		if(AAA1==0)
		{
			AAA1done=false;
		}
		if(AAA2==1)
		{
			AAA2done=true;
		}
		if(AAA2==0)
		{
			AAA2done=false;
		}
		if(AAA3==1)
		{
			AAA3done=true;
		}
		if(AAA3==0)
		{
			AAA3done=false;
		}
		if(AAA4==1)
		{
			AAA4done=true;
		}
		if(AAA4==0)
		{
			AAA4done=false;
		}
		if(AAA5==1)
		{
			AAA5done=true;
		}
		if(AAA5==0)
		{
			AAA5done=false;
		}
		if(AAA6==1)
		{
			AAA6done=true;
		}
		if(AAA6==0)
		{
			AAA6done=false;
		}
		if(AAA7==1)
		{
			AAA7done=true;
		}
		if(AAA7==0)
		{
			AAA7done=false;
		}
		if(AAA8==1)
		{
			AAA8done=true;
		}
		if(AAA8==0)
		{
			AAA8done=false;
		}
		if(AAA9==1)
		{
			AAA9done=true;
		}
		if(AAA9==0)
		{
			AAA9done=false;
		}

		if(AAA10==1)
		{
			AAA10done=true;
		}
		if(AAA10==0)
		{
			AAA10done=false;
		}
		if(AAA11==1)
		{
			AAA11done=true;
		}
		if(AAA11==0)
		{
			AAA11done=false;
		}
		if(AAA12==1)
		{
			AAA12done=true;
		}
		if(AAA12==0)
		{
			AAA12done=false;
		}
		if(AAA13==1)
		{
			AAA13done=true;
		}
		if(AAA13==0)
		{
			AAA13done=false;
		}
		if(AAA14==1)
		{
			AAA14done=true;
		}
		if(AAA14==0)
		{
			AAA14done=false;
		}
		if(AAA15==1)
		{
			AAA15done=true;
		}
		if(AAA15==0)
		{
			AAA15done=false;
		}
		if(AAA16==1)
		{
			AAA16done=true;
		}
		if(AAA16==0)
		{
			AAA16done=false;
		}
		if(AAA17==1)
		{
			AAA17done=true;
		}
		if(AAA17==0)
		{
			AAA17done=false;
		}
		if(AAA18==1)
		{
			AAA18done=true;
		}
		if(AAA18==0)
		{
			AAA18done=false;
		}
		if(AAA19==1)
		{
			AAA19done=true;
		}
		if(AAA19==0)
		{
			AAA19done=false;
		}
		if(AAA20==1)
		{
			AAA20done=true;
		}
		if(AAA20==0)
		{
			AAA20done=false;
		}
		if(AAA21==1)
		{
			AAA21done=true;
		}
		if(AAA21==0)
		{
			AAA21done=false;
		}
		if(AAA22==1)
		{
			AAA22done=true;
		}
		if(AAA22==0)
		{
			AAA22done=false;
		}
		if(AAA23==1)
		{
			AAA23done=true;
		}
		if(AAA23==0)
		{
			AAA23done=false;
		}
		#endregion
		#region HIT
		// Showing happens here and hiding much later, after Training. A key cannot be both 0 and
		// 1, so splitting the two branches does not change the result.
		if(Hit0==1)
		{
			Hit.SetActive(true);
			Hitdone=true;
		}
		if(Hit01==1)
		{
			Hit1.SetActive(true);
			Hit1done=true;
		}
		if(Hit02==1)
		{
			Hit2.SetActive(true);
			Hit2done=true;
		}
		if(Hit03==1)
		{
			Hit3.SetActive(true);
			Hit3done=true;
		}
		if(Hit04==1)
		{
			Hit4.SetActive(true);
			Hit4done=true;
		}
		if(Hit05==1)
		{
			Hit5.SetActive(true);
			Hit5done=true;
		}
		if(Hit06==1)
		{
			Hit6.SetActive(true);
			Hit6done=true;
		}
		if(Hit07==1)
		{
			Hit7.SetActive(true);
			Hit7done=true;
		}
		#endregion
		#region rescue
		//RESCUE
		if(Rescue0==1)
		{
			Rescue.SetActive(true);
			RescueDone=true;
		}
		if(Rescue01==1)
		{
			Rescue1.SetActive(true);
			Rescue1Done=true;
		}
		if(Rescue02==1)
		{
			Rescue2.SetActive(true);
			Rescue2Done=true;
		}
		if(Rescue03==1)
		{
			Rescue3.SetActive(true);
			Rescue3Done=true;
		}
		#endregion
		#region
		// Example: General1save = 1 shows General1 and AWARD1 and sets General1done; General1save
		// = 0 hides both and clears the flag.
		if(Gen1==1)
		{
			General1.SetActive(true);
			General1done=true;
			AWARD1.SetActive(true);
		}
		if(Gen2==1)
		{
			General2.SetActive(true);
			General2done=true;
			AWARD2.SetActive(true);
		}
		if(Gen3==1)
		{
			General3.SetActive(true);
			General3done=true;
			AWARD3.SetActive(true);
		}
		if(Gen4==1)
		{
			General4.SetActive(true);
			General4done=true;
			AWARD4.SetActive(true);
		}

		if(Gen1==0)
		{
			General1.SetActive(false);
			General1done=false;
			AWARD1.SetActive(false);
		}
		if(Gen2==0)
		{
			General2.SetActive(false);
			General2done=false;
			AWARD2.SetActive(false);
		}
		if(Gen3==0)
		{
			General3.SetActive(false);
			General3done=false;
			AWARD3.SetActive(false);
		}
		if(Gen4==0)
		{
			General4.SetActive(false);
			General4done=false;
			AWARD4.SetActive(false);
		}

		// The extra entries follow the same show and hide rule as the General ones, each with its
		// own award object.
		if(ext1==1)
		{
			extra1.SetActive(true);
			extra1done=true;
			AWARDextra1.SetActive(true);
		}
		if(ext2==1)
		{
			extra2.SetActive(true);
			extra2done=true;
			AWARDextra2.SetActive(true);
		}

		if(ext1==0)
		{
			extra1.SetActive(false);
			extra1done=false;
			AWARDextra1.SetActive(false);
		}
		if(ext2==0)
		{
			extra2.SetActive(false);
			extra2done=false;
			AWARDextra2.SetActive(false);
		}

		#endregion
		// Training handles both values in one place, unlike Hit and Rescue, whose hide branches
		// come further down.
		if(Training1==0)
		{
			Training.SetActive(false);
			TrainingDone=false;
		}
		if(Training1==1)
		{
			Training.SetActive(true);
			TrainingDone=true;
		}

		// Hide branches for the Hit entries. A 0 makes the object inactive even if it had been
		// activated elsewhere.
		if(Hit0==0)
		{
			Hit.SetActive(false);
			Hitdone=false;
		}
		if(Hit01==0)
		{
			Hit1.SetActive(false);
			Hit1done=false;
		}
		if(Hit02==0)
		{
			Hit2.SetActive(false);
			Hit2done=false;
		}
		if(Hit03==0)
		{
			Hit3.SetActive(false);
			Hit3done=false;
		}
		if(Hit04==0)
		{
			Hit4.SetActive(false);
			Hit4done=false;
		}
		if(Hit05==0)
		{
			Hit5.SetActive(false);
			Hit5done=false;
		}
		if(Hit06==0)
		{
			Hit6.SetActive(false);
			Hit6done=false;
		}
		if(Hit07==0)
		{
			Hit7.SetActive(false);
			Hit7done=false;
		}

		// Same hide rule for the Rescue entries; a value other than 0 or 1 leaves both object and
		// flag untouched.
		if(Rescue0==0)
		{
			Rescue.SetActive(false);
			RescueDone=false;
		}
		if(Rescue01==0)
		{
			Rescue1.SetActive(false);
			Rescue1Done=false;
		}
		if(Rescue02==0)
		{
			Rescue2.SetActive(false);
			Rescue2Done=false;
		}
		if(Rescue03==0)
		{
			Rescue3.SetActive(false);
			Rescue3Done=false;
		}

	}
}
