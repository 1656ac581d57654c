/*
 * Spawns bomb1 every 5 seconds at y 5.9 with a random x from -0.75 to -0.45. av.lose is checked
 * after each wait, so the loop ends once it turns true.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class spownbombs1 : MonoBehaviour {

    // Use this for initialization
    public GameObject bomb1;
    void Start () {
        StartCoroutine(Spawn());
    }
	
	IEnumerator Spawn()
    {
        while (av.lose == false)
        {

            Instantiate(bomb1, new Vector2(Random.Range(-0.75f, -0.45f), 5.9f), Quaternion.identity);
            yield return new WaitForSeconds(5);
        }

    }
}
