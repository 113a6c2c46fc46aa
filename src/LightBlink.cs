/*
 * Blinks renderers or swaps two lights. The timer counts down, and each time it drops below zero
 * onoff flips and the timer restarts at blicktime. The first flip therefore comes after one
 * second, and later flips every blicktime.
 */
using UnityEngine;

public class LightBlink : MonoBehaviour {

	public bool onoff;
	public bool MeshCol;
	public bool SpriteCol;
	public bool OBjecttt;
	public float blicktime;
	public float timer =1f;
	public GameObject CopLight1;
	public GameObject CopLight2;
	void Start () {


		}




	void Update () {
		timer-=Time.deltaTime;
	
		if (timer<0)
	    {
		onoff=!onoff;
		timer=blicktime;
	    }
	    if(onoff)
	    {if(MeshCol)
		{GetComponent<MeshRenderer> ().enabled= true;}
		 if(SpriteCol)
		{GetComponent<SpriteRenderer> ().enabled=true;}
	    }
		if(!onoff)
		{if(MeshCol)
			{GetComponent<MeshRenderer> ().enabled=false;}

			if(SpriteCol)
		   {GetComponent<SpriteRenderer> ().enabled=false;}
		}
		if(OBjecttt&&onoff)
		{
		CopLight1.SetActive(true);
		CopLight2.SetActive(false);	
		
		}
		if(OBjecttt&&!onoff)
		{
		CopLight1.SetActive(false);
		CopLight2.SetActive(true);	
		}
	}
}
