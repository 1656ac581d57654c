/*
 * Spawns bomb2 every 4 seconds at a random x from -1.65 to -1.45 and y from 6.9 to 9.9 while
 * av.lose stays false. The first one appears as soon as Start runs.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class spownbombs2 : MonoBehaviour {

    // Use this for initialization
    public GameObject bomb2;
    void Start () {
        StartCoroutine(Spawn());
    }
	
	IEnumerator Spawn()
    {
        while (av.lose == false)
        {

            Instantiate(bomb2, new Vector2(Random.Range(-1.65f, -1.45f), Random.Range(6.9f, 9.9f)), Quaternion.identity);
            yield return new WaitForSeconds(4);
        }

    }

}
