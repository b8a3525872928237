using UnityEngine;

/// <summary>
/// Holds the coin count: loaded from PlayerPrefs key "brojKoina" (100 when never saved) and saved
/// there whenever it changes, so CoinsHolderDugme reads the same number either way.
/// </summary>
public class CoinsKontroler : MonoBehaviour {

    public static int brojKoina;
    private int sacuvanBrojKoina;

    void Awake()
    {
        brojKoina = PlayerPrefs.GetInt("brojKoina", 100);
        sacuvanBrojKoina = brojKoina;
    }

    void Update()
    {
        if (sacuvanBrojKoina != brojKoina)
        {
            sacuvanBrojKoina = brojKoina;
            PlayerPrefs.SetInt("brojKoina", brojKoina);
        }
    }
}
