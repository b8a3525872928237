using UnityEngine;

public class Komunikacija : MonoBehaviour {

    // Set by the no-ads purchase; no purchase flow is here, so the game stays unpaid.
    public static bool kupioInapp;

    public void LogujFlurryDogadjaj(string dogadjaj)
    {
        Flurry.LogEvent(dogadjaj);
    }
}
