/*
 * Keeps a name entry field in step with the name saved under "Player name". Start sets the time
 * scale, reads the saved name and registers ValueChangeCheck on the input field's end-of-edit
 * event. Every frame, Update copies that start-up name to "NameStay" when it differs from the
 * latest value. It then reloads the name into the "Placeholder" text and shows "Enter Name" when
 * nothing is saved. When editing ends, ValueChangeCheck saves the typed name and sets every saved
 * score key to zero for it.
 */
using UnityEngine;
using UnityEngine.UI;

public class EnterName : MonoBehaviour 
{
	private string usernameNew;
	private int lenthOfField = 20;
	
	private string Blank ="";
	
	private string username ="Enter Name";
	private string username2;
	private string username3;
	public string Mainname;
	
	private GameObject Playername;
	
	private GameObject Playername1;
	private GameObject Playername5;
	private GameObject Playername33;
	public InputField Playername35;
	
	public LayerMask Maskedlayers;
	private Ray ray;
	private RaycastHit hit;
	
	// Use this for initialization
	void Start () 
	{
		// Restores normal time, so timers and Time.deltaTime advance even if another value was
		// left set.
		Time.timeScale = 1;
		username2 = PlayerPrefs.GetString("Player name");
		Playername35.onEndEdit.AddListener(delegate {ValueChangeCheck();});
	}
	// Update is called once per frame
	void Update () 
	{
		// On the first frame, username still holds "Enter Name", so any saved name is copied to
		// "NameStay". After that, the comparison is between the start-up name and the current
		// saved one.
		if (username2 != username)
		{
			PlayerPrefs.SetString ("NameStay",username2);
		}
		
		
		
		
		PlayerPrefs.GetString("Player name");
		username = PlayerPrefs.GetString("Player name");
		
		
		Playername1 = GameObject.Find("Placeholder");
		Playername1.GetComponent<Text>().text = username; //this puts whatever is in username onto the txt field so we can see what we type. 
		
		
		// GetString returns an empty string for a missing key, so a fresh install shows the prompt
		// instead of a blank field.
		if (username == Blank)//this is so if we have no name then it displays text Enter Name rather than have a blank txt field
		{
			Playername1 = GameObject.Find("Placeholder");
			Playername1.GetComponent<Text>().text = "Enter Name";
		}
	}
	
	
	
	public void ValueChangeCheck()
	{
		Playername = GameObject.Find("PlayerName");
		// The name is read from the Text object named "PlayerName", not from Playername35 itself.
		username = Playername.GetComponent<Text>().text;
		PlayerPrefs.SetString("Player name", username);
		// The same name is written under both keys, so "Winner" always matches the newly entered
		// player.
		PlayerPrefs.SetString("Winner", username);
		//We have eight scores stored. 
		
		PlayerPrefs.SetInt("hitSave",0); //this sets the score so we do not have any default scores for the new name at the beginning. 
		// Keys are set to 0 rather than deleted. Later GetInt calls read 0 in both cases, but the
		// keys now exist.
		PlayerPrefs.SetInt("hitSave1",0);
		PlayerPrefs.SetInt("hitSave2",0);
		PlayerPrefs.SetInt("hitSave3",0);
		PlayerPrefs.SetInt("hitSave4",0);
		PlayerPrefs.SetInt("hitSave5",0);
		PlayerPrefs.SetInt("hitSave6",0);
		PlayerPrefs.SetInt("hitSave7",0);
		
		
		PlayerPrefs.SetInt("RescueSave",0);
		PlayerPrefs.SetInt("RescueSave1",0);
		PlayerPrefs.SetInt("RescueSave2",0);
		PlayerPrefs.SetInt("RescueSave3",0);
		
		PlayerPrefs.SetInt("General1save",0);
		PlayerPrefs.SetInt("General2save",0);
		PlayerPrefs.SetInt("General3save",0);
		PlayerPrefs.SetInt("General4save",0);
		PlayerPrefs.SetInt("extra1save",0);
		PlayerPrefs.SetInt("extra2save",0);
		
		PlayerPrefs.SetInt("Trainingsave",0);
		
		// This clears seventeen keys, AAASave through AAASave16.
		PlayerPrefs.SetInt("AAASave",0);
		PlayerPrefs.SetInt("AAASave1",0);
		PlayerPrefs.SetInt("AAASave2",0);
		PlayerPrefs.SetInt("AAASave3",0);
		PlayerPrefs.SetInt("AAASave4",0);
		PlayerPrefs.SetInt("AAASave5",0);
		PlayerPrefs.SetInt("AAASave6",0);
		PlayerPrefs.SetInt("AAASave7",0);
		PlayerPrefs.SetInt("AAASave8",0);
		PlayerPrefs.SetInt("AAASave9",0);
		PlayerPrefs.SetInt("AAASave10",0);
		PlayerPrefs.SetInt("AAASave11",0);
		PlayerPrefs.SetInt("AAASave12",0);
		PlayerPrefs.SetInt("AAASave13",0);
		PlayerPrefs.SetInt("AAASave14",0);
		PlayerPrefs.SetInt("AAASave15",0);
		PlayerPrefs.SetInt("AAASave16",0);
		}
}
