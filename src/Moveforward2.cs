using UnityEngine;

public class Moveforward2 : MonoBehaviour {

    public float mySpeed;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
        transform.Translate(Vector3.forward * Time.deltaTime * mySpeed);
    }
}
