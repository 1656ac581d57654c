/*
 * Spawns a bomb every 4 seconds at a random point with x from -0.75 to -0.45 and y from 7.9 to
 * 9.9, and stops once av.lose becomes true.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class spownbombs : MonoBehaviour {

    // Use this for initialization
    public GameObject bomb;
    void Start () {
        StartCoroutine(Spawn());
    }
	
	IEnumerator Spawn()
    {
        while (av.lose == false)
        {

            Instantiate(bomb, new Vector2(Random.Range(-0.75f, -0.45f), Random.Range(7.9f, 9.9f)), Quaternion.identity);
            yield return new WaitForSeconds(4);
        }

    }

}
