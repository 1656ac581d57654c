/*
 * Instantiates reklama at about the origin as soon as Start runs. It then waits 100000 seconds
 * before it checks av.lose again, so any later copy appears only after that long.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class startreklama : MonoBehaviour {

    // Use this for initialization
    public GameObject reklama;
    void Start () {
        StartCoroutine(Spawn());
    }
	
    IEnumerator Spawn()
    {
        while (av.lose == false)
        {

            Instantiate(reklama, new Vector2(Random.Range(-0.01f, -0.0f), Random.Range(0.0f, 0.0f)), Quaternion.identity);
            yield return new WaitForSeconds(100000);
        }

    }
}
