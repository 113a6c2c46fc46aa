/*
 * Swaps this object's material. A CopCar alternates between mytexture and mytexture2 once a
 * second, because the reset uses 1 rather than blicktime. A car switches to mytexture on a
 * Nukedamage trigger or an AAplane collision, and a fuel tank on an AAplane collision.
 */
using UnityEngine;

public class MaterialChange : MonoBehaviour {
public bool fueltank;
public bool car;
public bool CopCar;
public float blicktime;
public Material mytexture;
public Material mytexture2;
bool onoff=true;
public float timefash=1f;
void FixedUpdate()
	{


		if(CopCar)
		{timefash-=Time.deltaTime;
			if (timefash<0)
			{
				onoff=!onoff;
				timefash=1f;
			}
			if(onoff)
			{
				GetComponent<Renderer>().material=mytexture;
			}
			 if(!onoff)
			{
				GetComponent<Renderer>().material=mytexture2;
			}
		}
	}	
	
	void OnTriggerEnter (Collider info) 
	{
		if(car)
		{
			if(info.gameObject.tag=="Nukedamage")
			{
				GetComponent<Renderer>().material=mytexture;}
		}
	}
	

void OnCollisionEnter (Collision other) 
	{
		if(car)
		{
			if(other.gameObject.tag=="AAplane")
			{
				GetComponent<Renderer>().material=mytexture;}
		}
		if(fueltank)
		{
			if(other.gameObject.tag=="AAplane")
			{
				GetComponent<Renderer>().material=mytexture;}
		}
	}
}
