/*
 * Flies forward at mySpeed while turning gradually toward the nearest PlaneDelete-tagged object,
 * rechosen every second, and is destroyed on touching a PlaneDelete trigger or on any collision.
 */
using UnityEngine;

public class Planemove : MonoBehaviour {

    public float mySpeed;
    public GameObject[] Target;
    public Transform myTarget;
    public float timeUpdate = 1f;

    void Update()
    {
        // The first search runs only after timeUpdate expires, while the steering below reads
        // myTarget every frame, so myTarget must be assigned before then.
        timeUpdate -= Time.deltaTime;
        if(timeUpdate < 0f)
        {
            Target = GameObject.FindGameObjectsWithTag("PlaneDelete");
            GameObject closest = null;
            float distacetoclosest = Mathf.Infinity;
            Vector3 position = transform.position;

            foreach (var go in Target)
            {
                Vector3 directionToTarget = go.transform.position - position;
                float dSqrToTarget = directionToTarget.sqrMagnitude;
                if (dSqrToTarget < distacetoclosest)
                {
                    closest = go;
                    distacetoclosest = dSqrToTarget;
                }
                myTarget = closest.transform;
            }
            timeUpdate = 1f;
        }

        transform.Translate(Vector3.forward * Time.deltaTime * mySpeed);
        Quaternion rotation = Quaternion.LookRotation(myTarget.position - transform.position);
        // At 60 frames per second the blend factor is about 0.0033, so each frame closes only a
        // small fraction of the remaining angle.
        transform.rotation = Quaternion.Lerp(transform.rotation, rotation, Time.deltaTime * 0.2f);
    }

    void OnTriggerStay(Collider other)
    {
        if(other.gameObject.tag == "PlaneDelete")
        {
            Destroy(gameObject);
        }
    }

    void OnCollisionEnter(Collision Other2)
    {
        Destroy(gameObject);
    }
}
