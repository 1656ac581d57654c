/*
 * Back button for the selection index stored in LevelMarkerThree.karta. A click lowers karta by
 * one while it is above 1. Update shrinks the button while it is held, and sets its z to 5
 * whenever Player.s is set, which LevelMarkerThree does when karta is 1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelMarkerFour : MonoBehaviour

{
    [SerializeField]

    public GameObject Marker;
    public static bool IsPressed = false;
    public static bool IsReleased;

    private void OnMouseDown()
    {
        if (LevelMarkerThree.karta > 1)
        {
            LevelMarkerThree.karta--;
            IsPressed = true;
            IsReleased = false;
        }
        else
        {
            // At the lower bound karta is left unchanged; IsReleased is set but nothing in this
            // class reads it.
            IsReleased = true;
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
            transform.localScale = new Vector3(0.6f, 0.6f, 0);

        }

        if (IsPressed)
        {

            transform.localScale = new Vector3(0.5f, 0.5f, 0);

        }

        if (Player.s)
        {
            transform.position = new Vector3(-2, -1, 5);

        }
        else
        {
            transform.position = new Vector3(-2, -1, -2);
        }



    }

 
}
