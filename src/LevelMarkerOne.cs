/*
 * Forward button for a second selection index, karta, which this class steps up from 1 to 4 and
 * LevelMarkerTwo steps back down. Each frame Update turns karta and the Score2.datat total into
 * exactly one true flag among bg.d1 to bg.d4 and bg.d02 to bg.d04. The zero-prefixed flags are the
 * ones chosen when Score2.datat is below that slot's threshold. Update then scales the button
 * while it is held, and moves it to z 6 on the last slot.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class LevelMarkerOne : MonoBehaviour {

   
    [SerializeField]

    public GameObject Marker;
    /// <summary>
    /// Stored as a float but changed only by ++ and --, so it holds whole numbers and the == tests
    /// in Update match exactly.
    /// </summary>
    public static float karta = 0;
    public static bool IsPressed;
    public static bool IsRaised;

    void Awake()
    {       
        // Reset to the first slot whenever this object wakes, since the static field would
        // otherwise keep its value from an earlier scene.
        karta = 1;
    }

    private void OnMouseDown()
    {
        // Increments only from 1, 2 or 3, so karta tops out at 4; for example, at 3 it becomes 4
        // and the next click does nothing.
        if (karta < 3.1f)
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
        // Each branch writes every bg flag it manages, so a slot change replaces the previous
        // selection instead of adding to it.
        if (karta == 1)
        {
            bg.d1 = true;
            bg.d2 = false;
            bg.d3 = false;
            bg.d03 = false;
            bg.d02 = false;
            IsRaised = false;
            bg.d4 = false;
            bg.d04 = false;
        }

        if (karta == 2)
        {

            // Thresholds rise with the slot: 250 for slot 2, 500 for slot 3 and 1000 for slot 4.
            if (Score2.datat >= 250)
            {
                bg.d2 = true;
                bg.d1 = false;
                bg.d3 = false;
                bg.d03 = false;
                bg.d02 = false;
                IsRaised = false;
                bg.d4 = false;
                bg.d04 = false;
                
            }
            else
            {
                bg.d2 = false;
                bg.d1 = false;
                bg.d3 = false;
                bg.d03 = false;
                bg.d02 = true;
                IsRaised = false;
                bg.d4 = false;
                bg.d04 = false;

            }

        }

        if (karta == 3)
        {
            if (Score2.datat >= 500)
            {
                bg.d3 = true;
                bg.d1 = false;
                bg.d2 = false;
                bg.d03 = false;
                bg.d02 = false;
                bg.d4 = false;
                bg.d04 = false;
                IsRaised = false;
                
            }
            else
            {
                bg.d3 = false;
                bg.d03 = true;
                bg.d1 = false;
                bg.d2 = false;
                bg.d02 = false;
                bg.d04 = false;
                bg.d4 = false;
                IsRaised = false;

            }
        }

        if (karta == 4)
        {
            if(Score2.datat >= 1000)
            {
                bg.d3 = false;
                bg.d4 = true;
                bg.d1 = false;
                bg.d2 = false;
                bg.d03 = false;
                bg.d02 = false;
                bg.d04 = false;
                IsRaised = true;

            }
            else
            {
                bg.d3 = false;
                bg.d04 = true;
                bg.d03 = false;
                bg.d1 = false;
                bg.d2 = false;
                bg.d02 = false;
                bg.d4 = false;
                IsRaised = true;

            }


        }
        
        if (!IsPressed)
        {
            transform.localScale = new Vector3(0.6f, 0.6f, 0);

        }

        if (IsPressed)
        {

            transform.localScale = new Vector3(0.5f, 0.5f, 0);

        }

        // Repeats the slot 4 result, so either bg.d4 or bg.d04 leaves the marker raised.
        if (bg.d4)
        {
            IsRaised = true;
        }

        if (bg.d04)
        {
            IsRaised = true;
        }

       

        if (IsRaised)
        {
            transform.position = new Vector3(2, 2.6f, 6);

        }
        else
        {
            transform.position = new Vector3(2, 2.6f, -2);
        }


    }
}
