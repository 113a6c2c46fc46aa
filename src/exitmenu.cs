/*
 * Loads the scene named Menue whenever Escape is pressed.
 */
using UnityEngine;

public class exitmenu : MonoBehaviour
{

    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Application.LoadLevel("Menue");
        }
    }
}
