using UnityEngine;
using System.Collections;

public class CargoPlanAAFIRE : MonoBehaviour {
	
	public Rigidbody projectile;		//Storing the Projectile being fired. Must have rigidbody!
	public float projectileSpeed;	//Speed of the Projectile when fired
	public float emptyshellspeed;
	public float coolDown;	//Min. Time to elapse before firing again.
	public float timer;		//Stores the time elapsed since last shot.
	public bool canFire;	//Should you be able to fire right now?
	public GameObject particlePrefab;	// must be assigned but this is not required!
	public Rigidbody emptyshell;
	public Transform shellcasepos;
	public int AmmoAAbullet;
	public Transform mytargetscud;
	public float errorAmount; // using inspector, set the value!
	private float aimError;

	
	private void Update(){
		AmmoAAbullet = PlayerPrefs.GetInt ("AmmoAAA");
		
		
		timer += Time.deltaTime;
		if (Input.GetMouseButtonDown(0)){
			
			if (timer > coolDown){
				//if player taps once on gun, gun will fire.
				
				
				Fire();
				PlayerPrefs.SetInt("AmmoAAA", AmmoAAbullet);
				
			}
		}
		else if (Input.GetMouseButtonUp(0)){
			//Dont fire gun until player taps again.
			Debug.Log("Fire");
		}
	}
	private void Fire()
	{
		//raws emptyshell and gun will fire.
		Rigidbody Cassing = Instantiate(emptyshell, shellcasepos.position,shellcasepos.rotation);
		Cassing.velocity = transform.TransformDirection(Vector3.right * emptyshellspeed);
		Rigidbody instantiatedProjectile = Instantiate(projectile,transform.position,transform.rotation);
		instantiatedProjectile.velocity = transform.TransformDirection(Vector3.forward * projectileSpeed);
		timer = 0;
		
		
	}
	private IEnumerator firetime()
	{
		yield return new WaitForSeconds(8);
		mytargetscud = null;
		
	}
	private IEnumerator NoTarget()
	{
		yield return new WaitForSeconds(1);
		mytargetscud = null;
		
	}
	private void AimError()
	{
		aimError = Random.Range(-errorAmount,errorAmount);
	} 
}
