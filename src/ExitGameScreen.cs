/*
 * On each click, casts a ray from the main camera through the pointer against Maskedlayers. If the
 * first collider hit is tagged "Exit", it loads "Menue".
 */
using UnityEngine;
using UnityEngine.UI;

public class ExitGameScreen : MonoBehaviour 
{
	public LayerMask Maskedlayers;
	private Ray ray;
	private RaycastHit hit;
	
	void Update()
	{
		if (Input.GetMouseButtonDown(0))
		{
			ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			
			if(Physics.Raycast (ray,out hit, Mathf.Infinity, Maskedlayers)&& hit.collider.tag == ("Exit"))
			{
				Application.LoadLevel("Menue");
			}
		}
	}
}
