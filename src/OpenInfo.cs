/*
 * Opens info panels when objects in the scene are clicked. Start hides all eighteen panels; on
 * each left-button press, a ray from the main camera through the mouse position, limited to
 * Maskedlayers, finds the nearest collider, and its tag chooses one panel to show. Shown panels
 * stay open alongside each other until a collider tagged Wantedclose is clicked, which hides all
 * of them.
 */
using UnityEngine;

public class OpenInfo : MonoBehaviour {

    /// <summary>
    /// Only colliders on these layers can be clicked; objects on other layers neither open panels
    /// nor block the ray.
    /// </summary>
    public LayerMask Maskedlayers;
    public GameObject Wantedinfo;
    public GameObject Wantedinfo1;
    public GameObject Wantedinfo2;
    public GameObject Wantedinfo3;
    public GameObject Wantedinfo4;
    public GameObject Wantedinfo5;
    public GameObject Wantedinfo6;
    public GameObject Wantedinfo7;
    public GameObject Rescueinfo;
    public GameObject Rescueinfo1;
    public GameObject Rescueinfo2;
    public GameObject Rescueinfo3;
    public GameObject GEN1info;
    public GameObject GEN2info;
    public GameObject GEN3info;
    public GameObject GEN4info;
    public GameObject extra1info;
    public GameObject extra2info;
    /// <summary>
    /// Ray and hit are refilled on every click and read only within that same Update.
    /// </summary>
    Ray ray;
    RaycastHit hit;

        
	// Use this for initialization
	void Start () {
        // Every panel field must be assigned in the inspector; an unassigned one throws here and
        // leaves the panels after it visible.
        Wantedinfo.SetActive(false);
        Wantedinfo1.SetActive(false);
        Wantedinfo2.SetActive(false);
        Wantedinfo3.SetActive(false);
        Wantedinfo4.SetActive(false);
        Wantedinfo5.SetActive(false);
        Wantedinfo6.SetActive(false);
        Wantedinfo7.SetActive(false);
        Rescueinfo.SetActive(false);
        Rescueinfo1.SetActive(false);
        Rescueinfo2.SetActive(false);
        Rescueinfo3.SetActive(false);
        GEN1info.SetActive(false);
        GEN2info.SetActive(false);
        GEN3info.SetActive(false);
        GEN4info.SetActive(false);
        extra1info.SetActive(false);
        extra2info.SetActive(false);
    }
	
	// Update is called once per frame
	void Update () {
        // GetMouseButtonDown is true only on the frame the button goes down, so holding the button
        // opens nothing more.
        if (Input.GetMouseButtonDown(0))
        {
            // Camera.main needs a camera tagged MainCamera in the scene.
            ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            // A click that hits nothing on the masked layers changes no panel.
            if (Physics.Raycast(ray, out hit, Mathf.Infinity, Maskedlayers))
            {
                // Tags match exactly and case-sensitively; a collider has one tag, so at most one
                // branch runs per click, e.g. a collider tagged Wanted3 shows only Wantedinfo3.
                if(hit.collider.tag == "Wanted")
                {
                    Wantedinfo.SetActive(true);
                }
                if(hit.collider.tag == "Wanted1")
                {
                    Wantedinfo1.SetActive(true);
                }
                if (hit.collider.tag == "Wanted2")
                {
                    Wantedinfo2.SetActive(true);
                }
                if (hit.collider.tag == "Wanted3")
                {
                    Wantedinfo3.SetActive(true);
                }
                if (hit.collider.tag == "Wanted4")
                {
                    Wantedinfo4.SetActive(true);
                }
                if (hit.collider.tag == "Wanted5")
                {
                    Wantedinfo5.SetActive(true);
                }
                if (hit.collider.tag == "Wanted6")
                {
                    Wantedinfo6.SetActive(true);
                }
                if (hit.collider.tag == "Wanted7")
                {
                    Wantedinfo7.SetActive(true);
                }
                // Rescue tags map to Rescueinfo through Rescueinfo3 in the same order.
                if (hit.collider.tag == "Rescue")
                {
                    Rescueinfo.SetActive(true);
                }
                if (hit.collider.tag == "Rescue1")
                {
                    Rescueinfo1.SetActive(true);
                }
                if (hit.collider.tag == "Rescue2")
                {
                    Rescueinfo2.SetActive(true);
                }
                if (hit.collider.tag == "Rescue3")
                {
                    Rescueinfo3.SetActive(true);
                }
                // Gen1 to Gen4 map to GEN1info to GEN4info; Extra1 and Extra2 follow below.
                if (hit.collider.tag == "Gen1")
                {
                    GEN1info.SetActive(true);
                }
                if (hit.collider.tag == "Gen2")
                {
                    GEN2info.SetActive(true);
                }
                if (hit.collider.tag == "Gen3")
                {
                    GEN3info.SetActive(true);
                }
                if (hit.collider.tag == "Gen4")
                {
                    GEN4info.SetActive(true);
                }
                if (hit.collider.tag == "Extra1")
                {
                    extra1info.SetActive(true);
                }
                if (hit.collider.tag == "Extra2")
                {
                    extra2info.SetActive(true);
                }
                // This list must match the fields and Start: a panel added elsewhere but left out
                // here can be opened yet never closed by clicking.
                if (hit.collider.tag == "Wantedclose")
                {
                    Wantedinfo.SetActive(false);
                    Wantedinfo1.SetActive(false);
                    Wantedinfo2.SetActive(false);
                    Wantedinfo3.SetActive(false);
                    Wantedinfo4.SetActive(false);
                    Wantedinfo5.SetActive(false);
                    Wantedinfo6.SetActive(false);
                    Wantedinfo7.SetActive(false);
                    Rescueinfo.SetActive(false);
                    Rescueinfo1.SetActive(false);
                    Rescueinfo2.SetActive(false);
                    Rescueinfo3.SetActive(false);
                    GEN1info.SetActive(false);
                    GEN2info.SetActive(false);
                    GEN3info.SetActive(false);
                    GEN4info.SetActive(false);
                    extra1info.SetActive(false);
                    extra2info.SetActive(false);
                }
            }
        }
    }
}
