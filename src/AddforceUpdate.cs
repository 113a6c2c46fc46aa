/*
 * Gives a Rigidbody a random constant push: Start picks each component between minus and plus its
 * inspector value, and Update applies that vector, scaled by speed and deltaTime, every frame.
 */
using UnityEngine;

public class AddforceUpdate : MonoBehaviour {

    public float speed;
    public float power = -5;
    public float Right = 5;
    public float Left = 5;

    void Start () {
        Right = Random.Range(-Right, Right);
        Left = Random.Range(-Left, Left);
        power = Random.Range(-power, power);
    }
	
	
    void Update ()
    {
        Vector3 movement = new Vector3(Left, power, Right);
        GetComponent<Rigidbody>().AddForce(movement * speed * Time.deltaTime);
    }


}
