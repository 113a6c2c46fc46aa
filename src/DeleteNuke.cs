using UnityEngine;

public class DeleteNuke : MonoBehaviour {

	void Update () 
	{
		Destroy (gameObject, 21);//Deletes bomb for optimaziton.
	}
}
