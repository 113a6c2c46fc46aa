/*
 * Pushes a Rigidbody along negative x every physics step and steers it on z while the mouse is
 * held over "LEFT" or "RIGHT" colliders. It also pushes the body off boundary triggers. On
 * entering a "Reset" trigger it enables ALLoutWar, resets the camera and teleports the body back
 * to a fixed point.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class AnroidMoveArrowcontrol : MonoBehaviour {

    public GameObject ALLoutWar;
    public float speed;
    public float power;
    public float power2;
    public float Right;
    public float Left;
    GameObject go;
    bool MoveL = false;
    bool MoveR = false;
    Ray ray;
    RaycastHit hit;
    public LayerMask Maskedlayers;

    void Start ()
    {
        // Kept hidden until the first Reset trigger turns it on.
        ALLoutWar.SetActive(false);
    }
	

    void FixedUpdate ()
    {
        if (Input.GetMouseButton(0))
        {
            ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(ray, out hit, Mathf.Infinity, Maskedlayers))
                if (hit.collider.tag == "LEFT")
                {
                    // Both arrows also push -power2 along x, the same direction as the automatic
                    // forward force, while the sign of Right picks the z direction.
                    Vector3 movement1 = new Vector3(-power2, 0f, -Right);
                    GetComponent<Rigidbody>().AddForce(movement1 * speed * Time.deltaTime);
                }
        }

        if (Input.GetMouseButton(0))
        {
            ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(ray, out hit, Mathf.Infinity, Maskedlayers))
                if (hit.collider.tag == "RIGHT")
                {
                    Vector3 movement1 = new Vector3(-power2, 0f, Right);
                    GetComponent<Rigidbody>().AddForce(movement1 * speed * Time.deltaTime);
                }
        }

        Vector3 movement = new Vector3(-power, 0.0f, 0.0f);   //Auto Move Forward
        GetComponent<Rigidbody>().AddForce(movement * speed * Time.deltaTime);
    }

    
    void OnTriggerStay(Collider other)  //Force back if hit wall
    {
        if (other.GetComponent<Collider>().tag == "Boundry")
        {
            // Boundry pushes toward +z and Boundry2 toward -z, by Left, on every physics step the
            // overlap lasts.
            Vector3 movement1 = new Vector3(0, 0.0f, Left);  
            GetComponent<Rigidbody>().AddForce(movement1 * speed * Time.deltaTime);
        }

        if (other.GetComponent<Collider>().tag == "Boundry2")
        {
            Vector3 movement1 = new Vector3(0, 0.0f, -Left);  
            GetComponent<Rigidbody>().AddForce(movement1 * speed * Time.deltaTime);
        }
    }

    void OnTriggerEnter(Collider other)
    {
        if (other.GetComponent<Collider>().tag == "Reset")
        {
            ALLoutWar.SetActive(true);
            // Needs an object named Crawlspace with a CameraControl component; if Find returns
            // null, the next line throws.
            GameObject player = GameObject.Find("Crawlspace");
            player.GetComponent<CameraControl>().Reset();
            transform.position = new Vector3(758.7f,109.5f,350.78f);
        }
    }

    IEnumerator timer22()
    {
        // One second in total: both flags drop after 0.5 s and come back after another 0.5 s.
        yield return new WaitForSeconds(0.5f);
        MoveL = false;
        MoveR = false;
        yield return new WaitForSeconds(0.5f);
        MoveL = true;
        MoveR = true;
    }
}
