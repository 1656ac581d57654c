/*
 * Scales the object to 0.6 while Player.s is true, which LevelMarkerThree sets on slot 1
 * regardless of score, and to zero otherwise, starting in Awake.
 */
using UnityEngine;

public class vbcar1 : MonoBehaviour {

    // Use this for initialization
    void Awake()
    {
        transform.localScale = new Vector3(0, 0, 0);

        if (Player.s == true)
        {
            transform.localScale = new Vector3(0.6f,0.6f,0);
        }


    }
	
	// Update is called once per frame
	void Update ()
	{
        if (Player.s == false)
        {
            transform.localScale = new Vector3(0, 0, 0);
        }

	    if (Player.s == true)
	    {
	        transform.localScale = new Vector3(0.6f, 0.6f, 0);
        }


    }
}
