/*
 * Moves the object forward at a random 3 to 6 units per second, picked anew each frame, and
 * destroys it 32 seconds after Start; with Tank set it also turns at intervals and reverses on
 * hitting untagged colliders.
 */
using UnityEngine;

public class MoveTank : MonoBehaviour {

    bool onoff;
    public bool train;
    public bool Tank;
    bool turn;
    float timerss2 = 18;
    float turnspeed = 0.5f;

	// Use this for initialization
	void Start () {
        onoff = true;
        turn = false;
        Destroy(gameObject, 32);
    }
	
	// Update is called once per frame
	void Update () {
        timerss2 -= Time.deltaTime;

        // Passing zero resets the countdown to 18, and the check below ends the turn once it drops
        // under 12, so each turn lasts about 6 seconds at 0.5 degrees per frame.
        if(Tank && timerss2 < 0f)
        {
            turn = true;
            timerss2 = 18f;
        }

        if(train)
        {
        }

        if(turn)
        {
            transform.rotation = transform.rotation * Quaternion.Euler(0, turnspeed, 0);
        }

        if(timerss2 < 12f)
        {
            turn = false;
        }
        gameObject.transform.Translate(Vector3.forward * Time.deltaTime * Random.Range(3f,6f));
    }

    void OnCollisionEnter(Collision other2)
    {
        if(Tank && other2.gameObject.tag == "Untagged")
        {
            transform.rotation = transform.rotation * Quaternion.Euler(0, 180, 0);
        }
    }
}
