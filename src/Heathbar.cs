/*
 * Tracks the player craft's health, armor and fuel and turns them into visible effects and a
 * crash. OnTriggerEnter changes the health and armor counts on each tagged hit. Update only acts
 * on a tick that first fires 8 seconds in and then every 1.2 seconds: it clamps the values, drains
 * fuel, recomputes the bar lengths, saves them to PlayerPrefs and switches the damage objects, the
 * fuel alarm and the crash sequence. The crash runs once, frees the rigidbody, swaps cameras and
 * starts a coroutine that plays a sound and then calls the component on the object named
 * Crawlspace.
 */
using System.Collections;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;




public class Heathbar : MonoBehaviour
{
 
    public Rigidbody[] PlaneCrash;

    /// <summary>
    /// Read from PlayerPrefs key "extrafuel" in Start, so it is 0 when the key was never saved;
    /// only the value 0 makes fuel drain.
    /// </summary>
    public int ExtraFuel;

    public AudioClip[] playsoundclip;
    public GameObject Bulletdam1;
    public GameObject Bulletdam2;
    public GameObject Bulletdam3;
    public GameObject Bulletdam4;
    public GameObject Bulletdam5;
    public GameObject Fuelalarm;

    public GameObject Cam1;
    public GameObject Cam2;
    public GameObject Cam3;
    public GameObject Cam4;
    public GameObject CANvas1;
    public GameObject CANvas2;
  
    public GameObject Quitnow;
   
   

    public int damage;
    public int ICBMdamage;
    public int ICBMdamagelarge;
    public int damagegun;
    public int damagescud;
    public int damageAAplane;

	public float healthBarLength;
	public float armorBarLength;
	public float fuelBarLength;

    /// <summary>
    /// Seconds left until the next tick; starting at 8 makes the first tick wait 8 seconds, after
    /// which each tick resets it to 1.2.
    /// </summary>
    private float timeUpdate = 8f;
    public int maxHealth = 100;
    public int curHealth = 100;

    public int maxArmor = 100;
    public int curArmor = 100;

    public int maxfuel = 100;
    /// <summary>
    /// Static, so the value is shared by every instance and kept across scene loads; Start sets it
    /// back to 100.
    /// </summary>
    public static int curfuel = 101;

    /// <summary>
    /// One-shot flags: each damage effect is shown once and never hidden again, onoff8 toggles with
    /// the fuel alarm and onoff6 guards the crash.
    /// </summary>
    private bool onoff1 = true;
    private bool onoff2 = true;
    private bool onoff3 = true;
    private bool onoff4 = true;
    private bool onoff5 = true;
    private bool onoff6 = true;
    private bool onoff7 = true;
    private bool onoff8 = true;

    public int Healthboost = 10;

    // Use this for initialization
    void Start()
    {

        ExtraFuel = PlayerPrefs.GetInt("extrafuel");
        Bulletdam1.SetActive(false);
        Bulletdam2.SetActive(false);
        Bulletdam3.SetActive(false);
        Bulletdam4.SetActive(false);
        Bulletdam5.SetActive(false);
        Fuelalarm.SetActive(false);

        curfuel = 100;


    }

    // Update is called once per frame
    void Update()

    {

        timeUpdate -= Time.deltaTime;


		// Just before a tick, fuel above 100 is pulled back to 100, since AdjustCurrentFuel does
		// not clamp.
		if (timeUpdate < 0.8f  && curfuel > 100) {

			curfuel = 100;

		}


        if (timeUpdate < 0f)
        {

            // Passing 0 applies no change but clamps the value after the hits since the last tick
            // and refreshes the bar length; for fuel it also drains one unit when ExtraFuel is 0.
            AdjustCurrentHealth(0);
            AdjustCurrentArmor(0);

            AdjustCurrentFuel(0);

			// Bar lengths run from 0 to 94 at full and are saved on every tick under these keys.
			PlayerPrefs.SetFloat("playerhealth", healthBarLength);
			PlayerPrefs.SetFloat("playerarmor", armorBarLength);
			PlayerPrefs.SetFloat("playerfuel", fuelBarLength);

            // Thresholds are checked only on ticks, so a hit shows its effect up to 1.2 seconds
            // later.
            if (onoff1 && curArmor < 50)
            {

                Bulletdam4.SetActive(true);
                onoff1 = false;

            }


            if (onoff2 && curArmor < 10)
            {

                Bulletdam1.SetActive(true);
                onoff2 = false;

            }

            if (onoff3 && curHealth < 90)
            {

                Bulletdam2.SetActive(true);
                onoff3 = false;

            }


            if (onoff4 && curHealth < 40)
            {

                Bulletdam3.SetActive(true);
                onoff4 = false;

            }

            if (onoff5 && curHealth < 20)
            {

                Bulletdam5.SetActive(true);
                onoff5 = false;

            }

            // The alarm shows below 30 and hides above 30; at exactly 30 it keeps its state.
            // Draining one unit per tick from 100, fuel reaches 29 on the 71st tick, about 92
            // seconds in.
            if (onoff8 && curfuel < 30)
            {

                Fuelalarm.SetActive(true);
                onoff8 = false;

            }

            if (!onoff8 && curfuel > 30)
            {

                Fuelalarm.SetActive(false);
                onoff8 = true;

            }

            // With ExtraFuel 0, fuel drops below 0 on the 101st tick, about 128 seconds in, and
            // this call then repeats on every tick.
            if (curfuel < 0)
            {

                Quitnow = GameObject.Find("Crawlspace");
                Quitnow.GetComponent<GoogleMobileAdsDemoScript2>().NoFuelADdesplay();


            }


            // Health was clamped to 0 by this tick's AdjustCurrentHealth, so any lethal hit ends
            // here; onoff6 keeps the crash to a single run.
            if (onoff6 && curHealth <= 0)
            {
                Rigidbody SpawnedBreak = Instantiate(PlaneCrash[UnityEngine.Random.Range(0, PlaneCrash.Length)], gameObject.transform.position, gameObject.transform.rotation);
                // The wreck takes the velocity of the nearest Rigidbody up the hierarchy from this
                // object, so it carries on along the craft's path.
                SpawnedBreak.GetComponent<Rigidbody>().velocity = transform.GetComponentInParent<Rigidbody>().velocity;

                gameObject.GetComponent<Rigidbody>().useGravity = true;
                gameObject.GetComponent<Rigidbody>().isKinematic = false;

                gameObject.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.None;

                gameObject.GetComponent<Fanrotate>().enabled = true;
                StartCoroutine(PlaySoundAwake());


                // Only Cam1 stays on and both canvases are hidden for the crash view.
                Cam1.SetActive(true);
                Cam2.SetActive(false);
                Cam3.SetActive(false);
                Cam4.SetActive(false);
                CANvas1.SetActive(false);
                CANvas2.SetActive(false);

                onoff6 = false;

            }


            timeUpdate = 1.2f;

            
        }


     

    }

    /// <summary>
    /// Each hit subtracts straight from the counts; clamping waits for the next tick.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {


        if (other.gameObject.tag == "Bullet")
        {
            // Armor takes the whole hit while above 0, with no spill into health: armor 5 hit for
            // 20 becomes -15, is clamped to 0 on the tick, and later hits go to health.
            if (curArmor > 0)
            {
                curArmor -= damage;
            }
            else
            {
                curHealth -= damage;

            }

        }

        if (other.gameObject.tag == "AAbullet")
        {
            if (curArmor > 0)
            {

                curArmor -= damagegun;
            }
            else
            {

                curHealth -= damagegun;
            }

        }


        // AAPlane hits skip armor and always go to health.
        if (other.gameObject.tag == "AAPlane")
        {


            curHealth -= damageAAplane;

        }


        if (other.gameObject.tag == "Missile")
        {
            if (curArmor > 0)
            {
                curArmor -= damage;
            }
            else
            {
                curHealth -= damage;

            }

        }

        if (other.gameObject.tag == "ICBMsmall")
        {
            if (curArmor > 0)
            {

                curArmor -= ICBMdamage;
            }
            else
            {

                curHealth -= ICBMdamage;
            }

        }

        if (other.gameObject.tag == "ICBMBig")
        {
            if (curArmor > 0)
            {

                curArmor -= ICBMdamagelarge;
            }
            else
            {

                curHealth -= ICBMdamagelarge;
            }

        }


        if (other.gameObject.tag == "Health")
        {

            // This can push health above maxHealth until the next tick clamps it.
            curHealth += Healthboost;

        }




    }


    /// <summary>
    /// Adds adj, clamps to 0..maxHealth and sets the bar length: health 45 of 100 gives 94 * 0.45 =
    /// 42.3.
    /// </summary>
    public void AdjustCurrentHealth(int adj)
    {

        curHealth += adj;

        if (curHealth < 0)
        {
            curHealth = 0;
        }

        if (curHealth > maxHealth)
        {
            curHealth = maxHealth;
        }

        // Raising maxHealth to at least 1 keeps the division below from dividing by 0.
        if (maxHealth < 1)
        {
            maxHealth = 1;
        }

		healthBarLength = 94 * (curHealth / (float)maxHealth);

    }

    public void AdjustCurrentArmor(int adj)
    {

        curArmor += adj;

        if (curArmor < 0)
        {
            curArmor = 0;
        }

        if (curArmor > maxArmor)
        {
            curArmor = maxArmor;
        }

        if (maxArmor < 1)
        {
            maxArmor = 1;
        }

		armorBarLength = 94 * (curArmor / (float)maxArmor);

    }

    public void AdjustCurrentFuel(int adj)
    {

        curfuel += adj;

        // ExtraFuel 0 drains one unit per tick; any other value leaves fuel unchanged here.
        if (ExtraFuel == 0)
        {

            curfuel--;

        }
        if (ExtraFuel == 10)
        {

            curfuel = curfuel;
        }

		fuelBarLength = 94 * (curfuel / (float)maxfuel);

    }
    /// <summary>
    /// Runs after the crash: waits 4 seconds, plays one random clip at the craft's position, then 5
    /// seconds later calls QuitADdesplay on the Crawlspace object's component.
    /// </summary>
    IEnumerator PlaySoundAwake()
    {
        yield return new WaitForSeconds(4f);
        AudioSource.PlayClipAtPoint(playsoundclip[UnityEngine.Random.Range(0, playsoundclip.Length)], transform.position);
        yield return new WaitForSeconds(5f);
        Quitnow = GameObject.Find("Crawlspace");
        Quitnow.GetComponent<GoogleMobileAdsDemoScript2>().QuitADdesplay();
    }




}
