/*
 * Button that shrinks when clicked, clears av.lose, sets bg.speed to -0.1 and loads the Start
 * scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class start : MonoBehaviour {

    public static float datat;
      
    void Awake () {

        transform.localScale = new Vector3(1.16f, 0.9f,-1);

    }

    private void OnMouseDown()
    {
        transform.localScale = new Vector3(1.06f, 0.72f, 0);
        av.lose = false;
        bg.speed = -0.1f;
        SceneManager.LoadScene("Start");
    }
}
