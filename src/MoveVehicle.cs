using UnityEngine;

public class MoveVehicle : MonoBehaviour {

	private bool onoff;//turns script on and off to stop multiple humans.
	public bool Vehicle;	//Use for cars.
	public bool CopCar;
	public bool Plane;
	public GameObject[] PlaneExp;
	public GameObject Lights;

	private bool turn;		//turns car in rounds.
	private float timerss2 = 18f;//used for turning.
	private float turnspeed = 0.5f;//how fast vehicle turns.
	//using this to set max and min speed for vehicles
	public float Speedlow = 3.0f;
	public float SpeedHigh = 3.0f; 
	
	void Start () {
		//sets coreographies

		 onoff = true;
		 turn = false;
		if(Plane)
		{
			Destroy(gameObject, 31);
		}
		if(Vehicle)
		{
			Destroy(gameObject, 34);
		}
		if(CopCar)
		{
			Destroy(gameObject, 34);
		}
	}
		
	void Update () 
	{
		timerss2 -= Time.deltaTime;
		if ((Vehicle || CopCar) && timerss2 <0) 
		{
			turn = true;
			timerss2 = 18;//18 is exactally after the time until carll reach wall which is 6 metres
				
					
		}
		if (Vehicle && turn) 
		{
			transform.rotation = transform.rotation * Quaternion.Euler (0, turnspeed, 0);//turns cars eular form in 360 degree
		}
			if(timerss2 <12)
			{
			
			turn = false;
			}
		
		if (Vehicle) 
		{

			gameObject.transform.Translate (Vector3.right * Time.deltaTime * Random.Range(Speedlow , SpeedHigh));
			
		}
		if (Plane)
		{
			gameObject.transform.Translate (Vector3.right * Time.deltaTime * Random.Range(Speedlow , SpeedHigh));

		}
		if (CopCar && turn) 
		{
			transform.rotation = transform.rotation * Quaternion.Euler (0, turnspeed, 0);//turns cars eular form in 360 degree
		}
		if(timerss2 <12)
		{
			
			turn = false;
		}
		if (CopCar) 
		{


			gameObject.transform.Translate (Vector3.right * Time.deltaTime * Random.Range(Speedlow , SpeedHigh));
			Lights.SetActive(true);
			
		}
		
		
	}

	void OnCollisionEnter(Collision other2)
	{
		if (Vehicle) 
		{
			if(other2.gameObject.tag == "Untagged")
			{
				timerss2 = 0;
			}
		}

	}
}
