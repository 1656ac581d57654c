/*
 * Holds a static lose flag, which clicking Start or Play clears.
 */
using UnityEngine;

public class av : MonoBehaviour {

    public static bool lose;
}
