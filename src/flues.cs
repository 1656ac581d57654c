/*
 * Holds a static flag that, per the tests, keeps flue spawning after a loss.
 */
using UnityEngine;

public class flues : MonoBehaviour {

    public static bool losef;
}
