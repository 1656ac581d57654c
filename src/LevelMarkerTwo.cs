/*
 * Back button for LevelMarkerOne.karta. A click lowers karta by one while it is above 1, and
 * Update shrinks the button while it is held. The button moves to z 5 while bg.d1 is set, which
 * LevelMarkerOne does when karta is 1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelMarkerTwo : MonoBehaviour
{
    [SerializeField]

    public GameObject Marker;
    public static bool IsPressed = false;

    void start()
    {
        if (bg.d1)
        {
            transform.position = new Vector3(-2, 2.6f, 5);
        }
    }

    private void OnMouseDown()
    {
        // Stops at 1, the lowest slot LevelMarkerOne uses.
        if (LevelMarkerOne.karta > 1f)
        {
            LevelMarkerOne.karta--;
            IsPressed = true;
        }
    }
    private void OnMouseUp()
    {
        IsPressed = false;
    }


    // Update is called once per frame
    void Update()
    {

        if (!IsPressed)
        {
            transform.localScale = new Vector3(0.6f, 0.6f, -2);

        }

        if (IsPressed)
        {

            transform.localScale = new Vector3(0.5f, 0.5f, -2);

        }

        if (bg.d1)
        {
            transform.position = new Vector3(-2, 2.6f, 5);

        }
        else
        {
            transform.position = new Vector3(-2, 2.6f, -2);
        }



    }

}
