/*
 * Empty script; Scena hands it to the piano room as energije.
 */
using UnityEngine;

public class KontrolaEnergija : MonoBehaviour {
}
