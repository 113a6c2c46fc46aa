/*
 * Returns to the Menue scene twelve seconds after start, or sooner when Escape is pressed.
 */
using UnityEngine;

public class loadmenu2 : MonoBehaviour {
	private float timer;
	// Use this for initialization
	void Start () {
		timer = 10 +2 ;
	}
	
	// Update is called once per frame
	void Update () {
		timer = timer - Time.deltaTime;
		if (Input.GetKeyDown (KeyCode.Escape)) 
		{
			Application.LoadLevel("Menue");
		}
		if(timer < 0)
		{
			Application.LoadLevel("Menue");
		}
	}
}
