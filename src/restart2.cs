/*
 * Play button for the selection screen. Awake clears Player.start. Each frame Update sets the
 * sprite of the object named "Start 1" to Play0 when Player.start and one of bg.d1 to bg.d4 are
 * both true. It uses Play1 when a zero-prefixed bg flag is set or when Player.start is false. A
 * click loads the Main scene only when Player.start and one of bg.d1 to bg.d4 are both true, and
 * it clears av.lose and resets bg.speed. On Android the Escape, Home and Menu keys close the app.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class restart2 : MonoBehaviour
{
   void Awake()
    {
        // Cleared so that a value left over from an earlier scene cannot pass the OnMouseDown
        // check; LevelMarkerThree rewrites this flag every frame.
        Player.start = false;
        transform.localScale =new Vector3(1.2f,1,0);

    }
	
	// Update is called once per frame
	void Update ()
	{
	    if (Application.platform == RuntimePlatform.Android)
	    {
	        if (Input.GetKeyDown(KeyCode.Escape))
	        {
	            // finishAndRemoveTask ends the current Android activity and removes it from the
	            // recent tasks list; Application.Quit then stops the player.
	            var unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
	            var activity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
	            activity.Call("finishAndRemoveTask");
	            Application.Quit();

	        }

	        // Home and Menu use GetKey, so they fire on every frame the key is held, not only on
	        // the first frame.
	        if (Input.GetKey(KeyCode.Home))
	        {
	            var unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
	            var activity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
	            activity.Call("finishAndRemoveTask");
	            Application.Quit();
           
	        }
	        if (Input.GetKey(KeyCode.Menu))
	        {
	            var unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
	            var activity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
	            activity.Call("finishAndRemoveTask");
	            Application.Quit();
	        }
	    }

	    if (bg.d1 && Player.start)
	    {
            GameObject.Find("Start 1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Play0");


        }

        if (bg.d2 && Player.start)
        {
            GameObject.Find("Start 1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Play0");

        }
        if (bg.d3 && Player.start)
        {
            GameObject.Find("Start 1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Play0");

        }
        if (bg.d4 && Player.start)
        {
            GameObject.Find("Start 1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Play0");

        }


        if (bg.d02 && Player.start)
	    {
            GameObject.Find("Start 1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Play1");

        }
        if (bg.d03 && Player.start)
        {
            GameObject.Find("Start 1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Play1");
        }
        if (bg.d04 && Player.start)
        {
            GameObject.Find("Start 1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Play1");
        }




        // When Player.start is false none of the checks above match, so this line sets the Play1
        // sprite for that case.
        if (!Player.start)
        {
            GameObject.Find("Start 1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Play1");
        }
    }

    void OnMouseDown()
    {
        if (Player.start)
        {
            if (bg.d1)
            {
                if (Player.start)
                {
                    transform.localScale = new Vector3(1.06f, 0.82f, 0);
                }
                // LoadScene completes on a later frame, so the assignments after it still run in
                // this call. They reset the static av.lose, which the spawner loops test, and
                // bg.speed before the new scene starts.
                SceneManager.LoadScene("Main");
                av.lose = false;
                bg.speed = -0.1f;
            }
            if (bg.d2)
            {
                if (Player.start)
                {
                    transform.localScale = new Vector3(1.06f, 0.82f, 0);
                }
                SceneManager.LoadScene("Main");
                av.lose = false;
                bg.speed = -0.1f;
            }
            if (bg.d3)
            {
                if (Player.start)
                {
                    transform.localScale = new Vector3(1.06f, 0.82f, 0);
                }
                SceneManager.LoadScene("Main");
                av.lose = false;
                bg.speed = -0.1f;
            }

            if (bg.d4)
            {
                if (Player.start)
                {
                    transform.localScale = new Vector3(1.06f, 0.82f, 0);
                }
                SceneManager.LoadScene("Main");
                av.lose = false;
                bg.speed = -0.1f;
            }
        }
    }
}
