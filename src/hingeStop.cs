using UnityEngine;

public class hingeStop : MonoBehaviour
{
    float timer = 2.1f;

    bool Jointin = true;

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {

        timer -= Time.deltaTime;
        if (timer < 0 && Jointin == true)
        {
            gameObject.GetComponent<HingeJoint>().breakForce = 0;
            gameObject.GetComponent<HingeJoint>().breakTorque = 0;
            Jointin = false;
        }
    }
}
