/*
 * Shatters a window: a Nukedamage or Totaldestroy trigger spawns a random Glass prefab in its
 * place and destroys the window, while a SkyArmy trigger adds one to Pointcontrol.pointCount once
 * per window.
 */
using UnityEngine;

public class DestroyWindows : MonoBehaviour {

    private bool off;
    private bool off2;
    private bool off3;
    public GameObject[] Glass;
   

   

    // Use this for initialization
    void Start()
    {

        off = true;
        off2 = true;
        off3 = true;
    }

    void OnTriggerEnter(Collider other)
    {


        if (other.gameObject.tag == "Nukedamage" && off)
        {

          
			Instantiate(Glass[UnityEngine.Random.Range(0, Glass.Length)], gameObject.transform.position, gameObject.transform.rotation);
            // Destroy takes effect at the end of the frame, so this flag keeps a second Nukedamage
            // trigger in the same frame from spawning more glass.
            off = false;
            Destroy(gameObject);



        }

        if (other.gameObject.tag == "Totaldestroy" && off2)
        {

           
			Instantiate(Glass[UnityEngine.Random.Range(0, Glass.Length)], gameObject.transform.position, gameObject.transform.rotation);
            off2 = false;
            Destroy(gameObject);



        }

        if(other.gameObject.tag == "SkyArmy" && off3)
        {

               
		    Pointcontrol.pointCount ++;
            off3 = false;

        }
    
    }

}
