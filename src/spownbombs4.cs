/*
 * Spawns bomb2 at a random x from 0.45 to 0.65 and y from 6.9 to 11.9, pausing a random 10 to 15
 * seconds after each one, until av.lose is true.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class spownbombs4 : MonoBehaviour {

    // Use this for initialization
    public GameObject bomb2;
    void Start () {
        StartCoroutine(Spawn());
    }
	
	IEnumerator Spawn()
    {
        while (av.lose == false)
        {

            Instantiate(bomb2, new Vector2(Random.Range(0.45f, 0.65f), Random.Range(6.9f, 11.9f)), Quaternion.identity);
            yield return new WaitForSeconds(Random.Range(10f,15));
        }

    }

}
