/*
 * Holds the scene's sound sources by index, letting callers start one or stop every one.
 */
using UnityEngine;

public class KontrolaZvuka : MonoBehaviour {

    public AudioSource[] zvuci;

    public void ZaustaviSveZvuke()
    {
        foreach (AudioSource zvuk in zvuci)
        {
            zvuk.Stop();
        }
    }

    public void PustiZvuk(int koji)
    {
        zvuci[koji].Play();
    }
}
