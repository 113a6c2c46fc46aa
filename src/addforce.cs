/*
 * Sets the ConstantForce to a random x and z between Neg and Pos in Awake, then zeroes both after
 * 0.1 seconds, giving a short random horizontal shove.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class addforce : MonoBehaviour
{

    Vector3 Force;
    public float Neg = -50f;
    public float Pos = 50f;

    // Use this for initialization
    void Awake()
    {
        Force.x = Random.Range(Neg, Pos);
        Force.z = Random.Range(Neg, Pos);
        GetComponent<ConstantForce>().force = Force;
        StartCoroutine(Delay());
    }
    IEnumerator Delay()
    {
        yield return new WaitForSeconds(0.1f);
        Force.x = Random.Range(0, 0);
        Force.z = Random.Range(0, 0);
        GetComponent<ConstantForce>().force = Force;
    }

}
