using UnityEngine;

public class Countdown : MonoBehaviour {
	
	
	
	public static int timeCount;//store the time count.
	public float timeLeft;
  	public GameObject Onoff;
	public int TimeExtention;
	void FixedUpdate () {

		TimeExtention = PlayerPrefs.GetInt ("Open");
		//starts the equation to increase time count
		timeLeft += Time.deltaTime;
		if (TimeExtention == 10) {
			Onoff.SetActive (false);
			Debug.Log ("FullGame");
		} 
		else if (timeLeft > 264) {
			Onoff.SetActive (true);
			Time.timeScale = (0);
				}

		if (timeLeft > 24) {
			Application.LoadLevel("Mainlevel");
				}
		}
	
	}
