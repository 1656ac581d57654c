/*
 * Forward button for the selection index karta, which runs from 1 to 5 and which LevelMarkerFour
 * steps back down. Each frame Update maps karta and Score2.datat onto the Player flags. For each
 * slot exactly one of s, s5, s3, s4 or k is true when the score threshold is met, or one of s05,
 * s03, s04 or k01 when it is not. Player.start is true only for slot 1 or for a slot whose
 * threshold is met. The vbcar classes each show one object from these flags, and restart2 needs
 * Player.start before it loads the Main scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelMarkerThree : MonoBehaviour {

    // Use this for initialization
    [SerializeField]

    public GameObject Marker;
    public static float karta = 0;
    public static bool IsPressed;
    public static bool IsRaised;

    void Start()
    {
        // Reset to slot 1 when the object starts; otherwise the static value would carry over from
        // a previous scene.
        karta = 1;
    }
    private void OnMouseDown()
    {
        // Increments only from 1 up to 4, so karta never exceeds 5.
        if (karta < 4.1f)
        {
            karta++;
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
        // Every branch assigns all the Player flags this class manages plus IsRaised, so switching
        // slots fully replaces the previous selection.
        if (karta == 1)
        {
            // Slot 1 has no score requirement, so Player.start is always true here.
            Player.s = true;
            Player.s5 = false;
            Player.s3 = false;
            Player.s4 = false;
            Player.k = false;
            Player.start = true;
            Player.k01 = false;
            IsRaised = false;
            Player.s04 = false;
            Player.s03 = false;
            Player.s05 = false;
        }

        if(karta == 2)
        {
            // Thresholds by slot: 250 for 2, 500 for 3, 1000 for 4 and 1500 for 5; below them
            // Player.start is cleared.
            if (Score2.datat >= 250)
            {
                Player.s5 = true;
                Player.s05 = false;
                Player.s = false;
                Player.s3 = false;
                Player.s4 = false;
                Player.k = false;
                Player.start = true;
                Player.k01 = false;
                IsRaised = false;
                Player.s04 = false;
                Player.s03 = false;
            }
            else
            {
                Player.s05 = true;
                Player.s5 = false;
                Player.s = false;
                Player.s3 = false;
                Player.s4 = false;
                Player.k = false;
                Player.start = false;
                Player.k01 = false;
                IsRaised = false;
                Player.s04 = false;
                Player.s03 = false;
            }
                    
        }

        if (karta == 3)
        {
            if (Score2.datat >= 500)
            {
                Player.s3 = true;
                Player.s03 = false;
                Player.s5 = false;
                Player.s = false;
                Player.s4 = false;
                Player.k = false;
                Player.start = true;
                Player.k01 = false;
                IsRaised = false;
                Player.s04 = false;
                Player.s05 = false;
            }
            else
            {
                Player.s3 = false;
                Player.s03 = true;
                Player.s5 = false;
                Player.s = false;
                Player.s4 = false;
                Player.k = false;
                Player.start = false;
                Player.k01 = false;
                IsRaised = false;
                Player.s04 = false;
                Player.s05 = false;
            }
        }

        if (karta == 4)
        {
            if (Score2.datat >= 1000)
            {
                Player.s05 = false;
                Player.s03 = false;
                Player.s4 = true;
                Player.s04 = false;
                Player.s5 = false;
                Player.s3 = false;
                Player.s = false;
                Player.k = false;
                Player.start = true;
                Player.k01 = false;
                IsRaised = false;

            }
            else
            {
                Player.s05 = false;
                Player.s03 = false;
                Player.k = false;
                Player.s5 = false;
                Player.s3 = false;
                Player.s = false;
                Player.s4 = false;
                Player.start = false;
                Player.k01 = false;
                Player.s04 = true;
                IsRaised = false;

            }

        }

        // The last slot is the only one that sets IsRaised, in both the met and the unmet case.
        if (karta == 5)
        {
            if (Score2.datat >= 1500)
            {
                Player.s05 = false;
                Player.s03 = false;
                Player.k = true;
                Player.s5 = false;
                Player.s3 = false;
                Player.s = false;
                Player.s4 = false;
                Player.start = true;
                Player.k01 = false;
                IsRaised = true;
                Player.s04 = false;

            }
            else
            {
                Player.s05 = false;
                Player.s03 = false;
                Player.k = false;
                Player.s5 = false;
                Player.s3 = false;
                Player.s = false;
                Player.s4 = false;
                Player.start = false;
                Player.k01 = true;
                IsRaised = true;
                Player.s04 = false;

            }


        }

        // A pressed scale of 0.5 against a resting 0.6 gives click feedback until OnMouseUp runs.
        if (!IsPressed)
        {
            transform.localScale = new Vector3(0.6f, 0.6f, 0);

        }

        if (IsPressed)
        {

            transform.localScale = new Vector3(0.5f, 0.5f, 0);

        }


        // A raised marker sits at z 5, and otherwise at z -2.
        if (IsRaised)
        {
            transform.position = new Vector3(2, -1f, 5);

        }
        else
        {
            transform.position = new Vector3(2 , -1f, -2);
        }






    }

   
}
