/*
 * Places traps where the player clicks. Selecting a tool through CrackerOnoff, BearTrapOnoff or
 * MagGlassOnoff arms it, disarms the others and lights its Green indicator. On a left click,
 * Update casts a ray from the main camera through the cursor against Maskedlayers2. On a hit, the
 * armed tool, if its saved ammo is above zero, spawns a random prefab from its array at the hit
 * point, decrements the Pointcontrol counter and disarms itself, so each selection places one
 * trap.
 */
using UnityEngine;
using System.Collections;

public class KillBug : MonoBehaviour {

	public GameObject[] Cracker;
	public GameObject[] BearTrap;
	public GameObject[] MagGlass;
	public GameObject Green1;
	public GameObject Green2;
	public GameObject Green3;
	public GameObject Green4;
	public LayerMask Maskedlayers;
	public LayerMask Maskedlayers2;
 	bool Crackeronoff;
	bool BearTraponoff;
	bool MagGlassonoff;
	public int Crackerammo;
	public int BearTrapammo;
	public int Magammo;

	Ray ray;
	Ray ray2;
	RaycastHit hit;
	RaycastHit hit2;
	void Update()
	{
		// Ammo is reread from PlayerPrefs every frame, so the checks below test the saved count,
		// not the Pointcontrol counter that is decremented.
		Crackerammo=PlayerPrefs.GetInt("CrackerAmmo");
		BearTrapammo=PlayerPrefs.GetInt("BearTrapAmmo");
		Magammo=PlayerPrefs.GetInt("MagAmmo");

	if (Input.GetMouseButtonDown(0))
	    {
			ray = Camera.main.ScreenPointToRay (Input.mousePosition);

			if (Physics.Raycast(ray, out hit, Mathf.Infinity, Maskedlayers)) 
			{
			}
			if (Physics.Raycast(ray,out hit2,Mathf.Infinity,Maskedlayers2))

			{	
				Debug.Log("SSSSSSSSSSSSS"); 
				if(Crackeronoff&&Crackerammo>0)

			    {Quaternion tempRot=Quaternion.Euler(Random.Range(0,360),Random.Range(0,360),Random.Range(0,360));
				// Random.Range with int bounds excludes the upper bound, so any element can be
				// picked; the array must not be empty.
				Instantiate(Cracker[Random.Range(0, Cracker.Length)], hit2.point, tempRot);

				Pointcontrol.Crackerammo--;
				Crackeronoff=false;
				Green1.SetActive(false);
			    }
				if(BearTraponoff&&BearTrapammo>0)
				
                {Quaternion tempRot=Quaternion.Euler(0,Random.Range(0,360),0);
				Instantiate(BearTrap[Random.Range(0, BearTrap.Length)], hit2.point, tempRot);

				Pointcontrol.BearTrapammo--;
				BearTraponoff=false;
				Green2.SetActive(false);
				}
				if(MagGlassonoff&&Magammo>0)
				
                {Quaternion tempRot=Quaternion.LookRotation(Vector2.down);
				// Vector2.down converts to (0, -1, 0), so the glass faces straight down.
				Instantiate(MagGlass[Random.Range(0, MagGlass.Length)], hit2.point, tempRot);
				Pointcontrol.Magammo--;
				MagGlassonoff=false;
				Green3.SetActive(false);
				}
			} 
		}

	}
	
	public void CrackerOnoff()
	{
		Crackeronoff=true;
		MagGlassonoff=false;
		BearTraponoff=false;
		BearTraponoff=false;
	    MagGlassonoff=false;
		Green1.SetActive(true);
		Green2.SetActive(false);
		Green3.SetActive(false);
	}
	public void BearTrapOnoff()
	{
		BearTraponoff=true;
		MagGlassonoff=false;
		Crackeronoff=false;

		Crackeronoff=false;
		MagGlassonoff=false;
		Green2.SetActive(true);
		Green1.SetActive(false);
		Green3.SetActive(false);
	}
	public void MagGlassOnoff()
	{
	   MagGlassonoff=true;
		BearTraponoff=false;
		Crackeronoff=false;

		Crackeronoff=false;
		BearTraponoff=false;
		Green3.SetActive(true);
		Green1.SetActive(false);
		Green2.SetActive(false);
	}

	 IEnumerator Alloff()
	{
	  yield return new WaitForSeconds(5f);	
	  MagGlassonoff=false;
	  BearTraponoff=false;
	   Crackeronoff=false;
		
	  Crackeronoff=false;
	  BearTraponoff=false;
	  Green3.SetActive(false);
	  Green1.SetActive(false);
	  Green2.SetActive(false);

	
	}


}
