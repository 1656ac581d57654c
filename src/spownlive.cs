/*
 * Spawns a live prefab at y 5.9 with a random x from -1.7 to 1.7, pausing 24 to 45 seconds between
 * spawns, until av.lose turns true.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class spownlive : MonoBehaviour {

    // Use this for initialization
    public GameObject live;
    void Start () {
        StartCoroutine(Spawn());
    }
	
	IEnumerator Spawn()
    {
        while (av.lose == false)
        {

            Instantiate(live, new Vector2(Random.Range(-1.7f, 1.7f), 5.9f), Quaternion.identity);
            yield return new WaitForSeconds(Random.Range(24f,45));
        }

    }

}
