/*
 * Holds the static score total that Program and the tests set directly.
 */
using UnityEngine;

public class Score2 : MonoBehaviour {

    public static float datat;
}
