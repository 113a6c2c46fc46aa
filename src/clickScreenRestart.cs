using UnityEngine;
public class clickScreenRestart : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetMouseButtonDown (0)) {
            Application.LoadLevel ("Mainlevel");
        }
    }
}
