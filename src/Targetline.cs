/*
 * Keeps this object's LineRenderer stretched from its own position to the object named Node1,
 * updating both ends each physics step.
 */
using UnityEngine;

public class Targetline : MonoBehaviour
{
    public LineRenderer LineBegin;
    public GameObject cube;
    void Start()
    {
        cube = GameObject.Find("Node1");
        LineBegin = gameObject.GetComponent<LineRenderer>();
    }

    void FixedUpdate()
    {
        LineBegin.SetPosition(0, gameObject.transform.position);
        LineBegin.SetPosition(1, cube.transform.position);
    }
}
