/*
 * Same pan-and-tilt easing as the enemy turret, but it tracks "Scud"-tagged colliders and steps in
 * FixedUpdate, where Time.deltaTime returns the fixed timestep.
 */
using UnityEngine;

public class AATurretShip : MonoBehaviour {

    public float turnspeed;
    public Transform myTarget;
    public Transform basetilt;
    public Transform basepan;
    public Transform aimpan;
    public Transform aimtilt;


    void FixedUpdate()
    {
        if (myTarget)
        {
            aimpan.LookAt(myTarget);
            aimpan.eulerAngles = new Vector3(0, aimpan.eulerAngles.y, 0);
            basepan.rotation = Quaternion.Lerp(basepan.rotation, aimpan.rotation, Time.deltaTime * turnspeed);
            basetilt.rotation = Quaternion.Lerp(basetilt.rotation, aimtilt.rotation, Time.deltaTime * turnspeed);
            aimtilt.LookAt(myTarget);
        }

    }

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Scud")
            myTarget = other.gameObject.transform;
    }



    /// <summary>
    /// Only the current target leaving clears it; other Scuds still inside stay ignored until one
    /// re-enters the trigger.
    /// </summary>
    void OnTriggerExit(Collider other)
    {
        if (other.gameObject.transform == myTarget)
            myTarget = null;
    }

}
