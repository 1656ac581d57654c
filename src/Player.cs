/*
 * Holds static flags that scene scripts set and the tests read.
 */
using UnityEngine;

public class Player : MonoBehaviour {

    public static bool s, s3, s4, s5, k, k01, s03, s04, s05, start;
}
