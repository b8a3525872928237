/*
 * Destroys its own GameObject vreme seconds (default 1) after every enable, through the Ugasi
 * coroutine.
 */
using UnityEngine;
using System.Collections;

public class DestroyGameObject : MonoBehaviour {

public float vreme = 1.0f;

	void OnEnable()
    {
        StartCoroutine("Ugasi");
    }

    IEnumerator Ugasi()
    {
        yield return new WaitForSeconds(vreme);
        Destroy(this.gameObject);
    }
}
