/*
 * Holds static map flags and a speed shared across scenes.
 */
using UnityEngine;

public class bg : MonoBehaviour {

    public static bool d1, d2, d3, d4, d02, d03, d04;
    public static float speed;
}
