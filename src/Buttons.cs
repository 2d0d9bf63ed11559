/*
 * Moves the camera between two fixed viewpoints and toggles the left, right and change objects to
 * match, quits the application, and tells the Clock to swap its sprite.
 */
using UnityEngine;

public class Buttons : MonoBehaviour
{

    public Vector3 camera1;
    public Vector3 camera2;
    public Transform cam;

    public GameObject left, right;

    public Clock clock;

    public GameObject change;

    void Start()
    {
        // Overwrites any inspector values, so both viewpoints are fixed once Start runs.
        camera1 = new Vector3(0f, 0f, -10f);
        camera2 = new Vector3(34f, 0f, -10f);
    }

    public void GoLeft()
    {
        cam.position = camera1;
        cam.GetComponent<Camera>().orthographicSize = 5f;
        left.SetActive(false);
        change.SetActive(true);
        right.SetActive(true);


    }
    public void GoRight()
    {
        cam.position = camera2;
        cam.GetComponent<Camera>().orthographicSize = 9.6f;
        left.SetActive(true);
        change.SetActive(false);
        right.SetActive(false);


    }
    public void Quit()
    {
        Application.Quit();
    }

    public void Changed()
    {
        clock.ChangeClock();
    }


}
