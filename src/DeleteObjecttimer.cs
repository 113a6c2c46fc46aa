/*
 * Removes the object it is attached to a set number of seconds after it wakes.
 */
using UnityEngine;

public class DeleteObjecttimer : MonoBehaviour
{

    public float timerdel = 11f;
    void Awake()
    {
        Destroy(gameObject, timerdel);
    }



}
