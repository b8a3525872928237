using UnityEngine;

/// <summary>
/// Reports achievement progress to Google Play Games through the engine's Social API.
/// </summary>
public class GPlaySkripta : MonoBehaviour {

    // Google Play achievement ids in AchCounter's index order, 0 to 49.
    public string[] achievementi;

    public void OtkljucajAch(int index, double progres)
    {
        string id = achievementi[index];
        Social.ReportProgress(id, progres, (bool uspeh) =>
        {
            Debug.Log("Achievement " + id + " " + progres + (uspeh ? " prijavljen" : " nije prijavljen"));
        });
    }
}
