using UnityEngine;
using UnityEngine.UI;

public class DeadsheepControl : MonoBehaviour{
	
	public static int deadsheepCount = 0;//int.
	// Use this for initialization
	void Start () {
		deadsheepCount = 0;//stops from override
	}
	// Update is called once per frame
	void Update () {
		PlayerPrefs.SetInt ("Score21", deadsheepCount);
		
	}
	void OnGUI() {
		string deadsheepCounts = "    Sheep:" + deadsheepCount;//Text
		GetComponent<Text>().text = deadsheepCounts;
	}
}
