/*
 * On each left click, casts a ray from the main camera through the cursor. If it hits an "ADAMMO"
 * object, it spawns a random pickup effect there, shows the popup text, adds 4 to both the saved
 * and the static AA ammo counts, and removes the object.
 */
using UnityEngine;

public class AddAmmo : MonoBehaviour {

    public GameObject[] AmmoPlus;
    private GameObject popup;
    public LayerMask Maskedlayers;
    public int AAAammo;
    Ray ray;
    RaycastHit hit;

    void Start () {
	
	}
	
	
	void Update ()
    {
	    if(Input.GetMouseButtonDown(0))
        {
            ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(ray, out hit, Mathf.Infinity, Maskedlayers))
            if (hit.collider.tag == "ADAMMO")
                {
                    Quaternion rot = Quaternion.FromToRotation(Vector3.up, Vector3.up);
                    // Random.Range with ints excludes the upper bound, so every prefab can be
                    // picked; AmmoPlus must not be empty.
                    Instantiate(AmmoPlus[Random.Range(0, AmmoPlus.Length)], hit.collider.gameObject.transform.position, rot);
                    popup = GameObject.Find("DisplayText");
                    popup.GetComponent<TextPopUpBig>().ADAMMO();               
                    // A missing key reads as 0, so the first pickup saves 4; a stored 10 becomes
                    // 14.
                    AAAammo = PlayerPrefs.GetInt("AAAammo");
                    AAAammo += 4;
                    PlayerPrefs.SetInt("AAAammo", AAAammo);
                    Pointcontrol.AAAammo += 4;
                    Destroy(hit.collider.gameObject);
                }
        }

    }   
}
