/*
 * Places bomb2 at the fixed point (-2.2, -3.2) as soon as Start runs. It then waits a very long
 * random time before it checks av.lose and spawns again.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class spownbombs5 : MonoBehaviour {

    // Use this for initialization
    public GameObject bomb2;
    void Start () {
        StartCoroutine(Spawn());
    }
	
	IEnumerator Spawn()
    {
        while (av.lose == false)
        {

            Instantiate(bomb2, new Vector2(Random.Range(-2.2f, -2.2f), Random.Range(-3.2f, -3.2f)), Quaternion.identity);
            yield return new WaitForSeconds(Random.Range(40000f, 15000));
        }

    }

}
