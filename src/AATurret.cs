/*
 * Swings a turret toward an "Enemy"-tagged collider inside its trigger. Helper transforms aim
 * straight at the target, with the pan helper flattened to yaw only, and the visible pan and tilt
 * parts ease toward those helpers every frame.
 */
using UnityEngine;

public class AATurret : MonoBehaviour {

    public float turnspeed;
    public Transform myTargetAA;
    public Transform basetilt;
    public Transform basepan;
    public Transform aimpan;
    public Transform aimtilt;
    private float nextfiretime = 0.0f;
    private Vector3 desiredRotation;
    private float aimError;


    void Update ()
    {
        if (myTargetAA)
        {
            aimpan.LookAt(myTargetAA);
            aimpan.eulerAngles = new Vector3(0, aimpan.eulerAngles.y, 0);
            // Eases by deltaTime × turnspeed per frame, so at 0.02 s and turnspeed 5 it closes 10%
            // of the remaining angle. basetilt chases aimtilt's aim from the previous frame, since
            // aimtilt is re-aimed only afterwards.
            basepan.rotation = Quaternion.Lerp(basepan.rotation, aimpan.rotation, Time.deltaTime * turnspeed);
            basetilt.rotation = Quaternion.Lerp(basetilt.rotation, aimtilt.rotation, Time.deltaTime * turnspeed);
            aimtilt.LookAt(myTargetAA);
        }

    }


    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Enemy")
            myTargetAA = other.gameObject.transform;
    }



    void OnTriggerExit(Collider other)
    {
        if (other.gameObject.transform == myTargetAA)
            myTargetAA = null;
    }

}
