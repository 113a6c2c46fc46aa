using UnityEngine;
using System.Collections;

public class CargoPlanAA :MonoBehaviour {
	//Turret Rotation.
	public float turnspeed;
	public Vector3 myTarget;
	private Transform Targetss;
	private bool Targetobj;


	public LayerMask Maskedlayers;	//Sphere collider appears during gameplay.
	private Ray ray;
	private RaycastHit hit;	

	public Rigidbody[] projectile;		//Storing the Projectile being fired. Must have rigidbody!
	public float projectileSpeed;	//Speed of the Projectile when fired
	public int GUNupgrade;
	public float coolDown;	//Min. Time to elapse before firing again.
	public float timer;		//Stores the time elapsed since last shot.
	public bool canFire;	//Should you be able to fire right now?
	public GameObject particlePrefab;	// must be assigned but this is not required!
	public int AAAammo;
	public Transform mytargetscud;
	public float errorAmount; // using inspector, set the value!
	private float aimError;
	public bool Gun;
	public void Start () 
	{
		GUNupgrade = PlayerPrefs.GetInt ("GUNupgrade");
		if (GUNupgrade == 0) 
		{
			coolDown = 0.2f;
		}
		if (GUNupgrade == 1) 
		{
			coolDown = 0.19f;
		}
		if (GUNupgrade == 2) 
		{
			coolDown = 0.18f;
		}
		if (GUNupgrade == 3) 
		{
			coolDown = 0.17f;
			
		}
		if (GUNupgrade == 4) 
		{
			coolDown = 0.16f;
			
		}
		if (GUNupgrade == 5) 
		{
			coolDown = 0.15f;
		}
		if (GUNupgrade == 6) 
		{
			coolDown = 0.14f;
		}
		if (GUNupgrade == 7) 
		{
			coolDown = 0.13f;
		}
		if (GUNupgrade == 8) 
		{
			coolDown = 0.12f;
			
		}
		if (GUNupgrade == 9) 
		{
			coolDown = 0.11f;
			
		}
		if (GUNupgrade == 10) 
		{
			coolDown = 0.10f;
		}
		
	}
	
	private void Update(){
		if (Targetobj == true) 
		{
			Targetss = transform;//Passes transform to Targetss hence the name change
			Targetss.rotation = Quaternion.Lerp(Targetss.rotation, Targetss.rotation,Time.deltaTime * turnspeed);//Turns gun.
			transform.LookAt(myTarget);//Also turns gun too with myTarget
			
		}
		if (Input.GetMouseButton(0)) {
			AAAammo = PlayerPrefs.GetInt ("AAAammo");
			ray = Camera.main.ScreenPointToRay (Input.mousePosition);//lay cast to hit plane
			
			// Raycast from the mouse cursor to find out where the gun should aim
			if (Physics.Raycast (ray, out hit, Mathf.Infinity, Maskedlayers)) {
				if(hit.collider.tag == "Ground"){//Remember tag system and "Ground" for hitting only the plane

					Vector3 mover = hit.point;
					myTarget = mover;//used for transform look for.
					if (timer > coolDown && Gun == true && AAAammo > 0){
						//Player fires if fire rate is less then cooldown from gun upgrades ammount.
						
						Fire();
						
						
						
					}
					if(myTarget == mover){
						Targetobj = true;//myTarget is used for gun movement.
					}
					
					
					
				}
			}
			
			
		}
		timer += Time.deltaTime;//used for gun fire rate.
		
		
		
	}
	private void Fire()
	{
		
		Rigidbody instantiatedProjectile = Instantiate(projectile[Random.Range(0, projectile.Length)],transform.position,transform.rotation);
		instantiatedProjectile.velocity = transform.TransformDirection(Vector3.forward * projectileSpeed);
		timer = 0;
		Pointcontrol.AAAammo --;
		

	}
	private IEnumerator firetime()
	{
		//Have stopped using since script updating.
		yield return new WaitForSeconds(8);
		mytargetscud = null;
		
	}
	
}
