/*
 * StartGame loads the scene named "Mainlevel"; Start does nothing.
 */
using UnityEngine;

public class GameStart : MonoBehaviour 
{
	
	// Use this for initialization
	void Start () 
	{
	
	}
	private void StartGame()
	{
		Application.LoadLevel ("Mainlevel");
	}
}
