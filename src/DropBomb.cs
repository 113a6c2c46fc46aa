/*
 * Arms either a nuke or a bomb, then drops a random prefab of that kind from this object's pose at
 * the parent body's velocity, spending a static counter on Pointcontrol. Update counts Reloadtimer
 * down every frame. While it is positive, the nuke is disarmed and RELOAD shows; once it is
 * negative, RELOADC2 shows instead. Firing a nuke restarts the countdown at 12 seconds. The first
 * nuke also starts Drop, which a second later switches to Cam1 and the drone canvas. Sky divers
 * and medics use their own counters and ignore arming.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class DropBomb : MonoBehaviour 
{
	public Rigidbody[] Nuke;
	public Rigidbody[] Bomb;
	public GameObject NukeOn;
	public GameObject BombOn;
	public GameObject RELOAD;
	public GameObject RELOADC2;
	public GameObject Smileface;
	public Rigidbody[] SkyDiver;
	public Rigidbody[] SkyDiverMedic;
	
	private bool NukeARMED =false;
	private bool BombARMED = false;
	private bool Reload1 =false;
	private bool ShowNuke=false;

	public GameObject Cam1;
	public GameObject Cam2;
	public GameObject Cam3;
	public GameObject CanvasBomber;
	public GameObject CanvasDrone;
	/// <summary>
	/// Starting at 5 means any nuke armed in the first 5 seconds is cleared again by Update.
	/// </summary>
	public float Reloadtimer = 5.0f;
	public int Crackerammo2;          
	public int BearTrapammo2;
	public int Magammo2;
	public int SkyMedicAmmo;
	public int SkySpecialAmmo;

	void Start () 
	{
		BombARMED = false;
		NukeARMED = false;
		ShowNuke = true;
		Smileface.SetActive (false);
	
	}
	void Update ()
	{
		Reloadtimer -= Time.deltaTime;
		// A value of exactly zero matches neither test, so both indicators keep their last state
		// for that frame.
		if (Reloadtimer <0)
		{
			RELOADC2.SetActive(true);
			RELOAD.SetActive(false);
		}
		if (Reloadtimer >0 )
		{
			// This runs every frame of the countdown, so an ArmNuke during reload is undone on the
			// next frame.
			NukeARMED = false;
			RELOAD.SetActive(true);
			RELOADC2.SetActive(false);
			NukeOn.SetActive(false);
		}
	}
	
	
	public void ArmNuke()
	{
		NukeARMED = true;
		RELOAD.SetActive(false);
		Smileface.SetActive (true);
		BombARMED = false;
		NukeOn.SetActive(true);
		BombOn.SetActive(false);
	}
	public void ArmBomb()
	{	
		BombARMED = true;
		Smileface.SetActive (true);
		NukeARMED = false;
		NukeOn.SetActive(false);
		BombOn.SetActive(true);
	}

	public void BombsAway()
	{
				// Only one branch can fire per call, because each Arm method clears the other
				// flag.
				if (NukeARMED && Pointcontrol.Crackerammo > 0  ) 
		{
			Rigidbody Bombs = Instantiate (Nuke[Random.Range(0,Nuke.Length)],gameObject.transform.position, gameObject.transform.rotation);
			 
			// Copying the parent's velocity makes the drop keep the plane's motion instead of
			// starting from rest.
			Bombs.GetComponent<Rigidbody>().velocity = transform.GetComponentInParent<Rigidbody>().velocity;
			Pointcontrol.Crackerammo-- ;

			// For example, a nuke fired at t=0 keeps NukeARMED false until about t=12.
			Reloadtimer = 12.0f;
			// ShowNuke is set true in Start, so the camera switch happens only on the first nuke
			// of the scene.
			if (ShowNuke ==true)
			{
				StartCoroutine (Drop());
				ShowNuke = false;
			}

			
		}
		
		if (BombARMED && Pointcontrol.BearTrapammo > 0 )
		{
			Rigidbody Bombs = Instantiate (Bomb[Random.Range(0,Bomb.Length)],gameObject.transform.position, gameObject.transform.rotation);
			Bombs.GetComponent<Rigidbody>().velocity = transform.GetComponentInParent<Rigidbody>().velocity;
			Pointcontrol.BearTrapammo-- ;
		}
	}
	
	
	public void SkyDivers()
	{
		if (Pointcontrol.Magammo > 0 )
		{
			Instantiate(SkyDiver[Random.Range(0,SkyDiver.Length)], gameObject.transform.position,gameObject.transform.rotation);
			Pointcontrol.Magammo-- ;
		}
	}

	public void SkyDiversMedic()
	{
		if (Pointcontrol.Magammo1 > 0) 
		{
			Instantiate(SkyDiverMedic[Random.Range(0,SkyDiverMedic.Length)], gameObject.transform.position,gameObject.transform.rotation);
			Pointcontrol.Magammo1-- ;
		}
	}





	public void BOMBloaded()
	{

	}


	IEnumerator Reload()
	{
		yield return new WaitForSeconds(5.0f);
	}

	IEnumerator Drop()
	{
		yield return new WaitForSeconds(1.0f);
		Cam1.SetActive (true);
		Cam2.SetActive (false);
		Cam3.SetActive (false);
		CanvasBomber.SetActive (false);
		CanvasDrone.SetActive (true);
	}
}
