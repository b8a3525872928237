/*
 * Shows one of five button backgrounds and shifts the coin text so it fits the size of the coin
 * count. OnEnable lays the button out from the saved count. Update then polls the static
 * CoinsKontroler.brojKoina each frame and lays out again only when it differs from the last value
 * used.
 */
using UnityEngine;

public class CoinsHolderDugme : MonoBehaviour {

    public TextMesh brojCoinaTxt;

    public GameObject grafika1, grafika2, grafika3, grafika4,grafika5;
    private int trenutnibrojCoina;

    void OnEnable()
    {

        // A missing key reads as 100, which falls in the second band.
        int brojCoina = PlayerPrefs.GetInt("brojKoina",100);
        PodesiVelicinuDugmeta(brojCoina);
        trenutnibrojCoina = brojCoina;


    }

    /// <summary>
    /// Hides all five graphics, then shows one by band: up to 99, 999, 9999, 999999 and 100000000.
    /// Example: 1500 shows grafika3 and moves the text to x 0.140. Negative counts, or counts above
    /// 100000000, match no band and leave everything hidden.
    /// </summary>
    public void PodesiVelicinuDugmeta(int brojCoina)
    {
        grafika1.SetActive(false);
        grafika2.SetActive(false);
        grafika3.SetActive(false);
        grafika4.SetActive(false);
        grafika5.SetActive(false);

        if ((brojCoina >= 0) && (brojCoina < 100))
        {
            grafika1.SetActive(true);
            brojCoinaTxt.transform.localPosition = new Vector3(0.057f, 0f, 0f);

        }
        else if ((brojCoina > 99) && (brojCoina < 1000))
        {
            grafika2.SetActive(true);
            brojCoinaTxt.transform.localPosition = new Vector3(0.086f, 0f, 0f);


        }
        else if ((brojCoina > 999) && (brojCoina < 10000))
        {
            grafika3.SetActive(true);
            brojCoinaTxt.transform.localPosition = new Vector3(0.140f, 0f, 0f);


        }
        else if ((brojCoina > 9999) && (brojCoina < 1000000))
        {
            grafika4.SetActive(true);
            brojCoinaTxt.transform.localPosition = new Vector3(0.236f, 0f, 0f);


        }
        else if ((brojCoina > 999999) && (brojCoina<=100000000))
        {
            grafika5.SetActive(true);
            brojCoinaTxt.transform.localPosition = new Vector3(0.424f, 0f, 0f);
        }
      
        

    }



	// Update is called once per frame
	void Update () {

        if (trenutnibrojCoina != CoinsKontroler.brojKoina)
        {
            trenutnibrojCoina = CoinsKontroler.brojKoina;
            PodesiVelicinuDugmeta(CoinsKontroler.brojKoina);
        }
	
	}
}
