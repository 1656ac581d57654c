/*
 * Spawns flue at y 5.9 with a random x from -1.7 to 1.7 every 15 to 20 seconds while av.lose is
 * false.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class spownflue : MonoBehaviour
{

    public GameObject flue;
    // Use this for initialization
    void Start()
    {
        StartCoroutine(Spawn());
    }

    IEnumerator Spawn()
    {
        while (av.lose == false)
        {

            Instantiate(flue, new Vector2(Random.Range(-1.7f, 1.7f), 5.9f), Quaternion.identity);
            yield return new WaitForSeconds(Random.Range(15f, 20));
        }

        // Reached only after av.lose turns true, and runs only if flues.losef is set at that
        // moment. It then spawns one flue every second until losef clears.
        while (flues.losef)
        {

            Instantiate(flue, new Vector2(Random.Range(-1.7f, 1.7f), 5.9f), Quaternion.identity);
            yield return new WaitForSeconds(Random.Range(1f,1));
        }
    }

}
