/*
 * Lays out four HUD buttons evenly across the screen width as seen by HUDCamera, and shows the
 * no-ads button only while Komunikacija.kupioInapp is false. Start runs the no-ads check. The two
 * layout methods are public and are not called within this class.
 */
using UnityEngine;

public class DugmiciSredina : MonoBehaviour {

	public Camera HUDCamera;
	public Transform[] dugmiciEnergija;
    public GameObject dugmeNoAds;


   
	// Use this for initialization
	void Start () {
		
        ProveriDaLiJeIgraKupljena();


	}

    public void ProveriDaLiJeIgraKupljena()
    {
        if (Komunikacija.kupioInapp)
        {
            this.dugmeNoAds.SetActive(false);
            return;
        }
        else
        {
            this.dugmeNoAds.SetActive(true);
          }
      }

    /// <summary>
    /// Places dugmiciEnergija[0] at the left margin, [3] at the right margin, and [1] and [2] at
    /// one third and two thirds of the span, changing only x. The array needs at least four
    /// entries. The right margin is 0.7 in scene index 10 and 1.85 in any other scene. Example:
    /// screen edges at -5 and 5 give x values of -4.43, about -1.90, about 0.62 and 3.15.
    /// </summary>
    public void PodesiDugmice()
    {
      

        float DesnaIvicaHUD;
        if (Application.loadedLevel == 10)
        {
           DesnaIvicaHUD = this.HUDCamera.ScreenToWorldPoint(new Vector3(Screen.width, 0f, 0f)).x - 0.7f;
        }
        else
        {
          DesnaIvicaHUD = this.HUDCamera.ScreenToWorldPoint(new Vector3(Screen.width, 0f, 0f)).x - 1.85f;
        }
        float LevaIvicaHUD = this.HUDCamera.ScreenToWorldPoint(new Vector3(0f, 0f, 0f)).x + 0.57f;
        this.dugmiciEnergija[0].position = new Vector3(LevaIvicaHUD, this.dugmiciEnergija[0].position.y, this.dugmiciEnergija[0].position.z);
        float delta = (DesnaIvicaHUD - LevaIvicaHUD) / 3.0f;
        this.dugmiciEnergija[1].position = new Vector3(LevaIvicaHUD + delta, this.dugmiciEnergija[1].position.y, this.dugmiciEnergija[1].position.z);
        this.dugmiciEnergija[2].position = new Vector3(DesnaIvicaHUD - delta, this.dugmiciEnergija[2].position.y, this.dugmiciEnergija[2].position.z);
        this.dugmiciEnergija[3].position = new Vector3(DesnaIvicaHUD, this.dugmiciEnergija[3].position.y, this.dugmiciEnergija[3].position.z);

    }

    /// <summary>
    /// Same even spacing, but with equal 0.57 margins on both sides, whatever scene is loaded.
    /// </summary>
    public void PodesiDugmiceTeretana()
    {
        float DesnaIvicaHUD = this.HUDCamera.ScreenToWorldPoint(new Vector3(Screen.width, 0f, 0f)).x - 0.57f;
        
        float LevaIvicaHUD = this.HUDCamera.ScreenToWorldPoint(new Vector3(0f, 0f, 0f)).x + 0.57f;
        this.dugmiciEnergija[0].position = new Vector3(LevaIvicaHUD, this.dugmiciEnergija[0].position.y, this.dugmiciEnergija[0].position.z);
        float delta = (DesnaIvicaHUD - LevaIvicaHUD) / 3.0f;
        this.dugmiciEnergija[1].position = new Vector3(LevaIvicaHUD + delta, this.dugmiciEnergija[1].position.y, this.dugmiciEnergija[1].position.z);
        this.dugmiciEnergija[2].position = new Vector3(DesnaIvicaHUD - delta, this.dugmiciEnergija[2].position.y, this.dugmiciEnergija[2].position.z);
        this.dugmiciEnergija[3].position = new Vector3(DesnaIvicaHUD, this.dugmiciEnergija[3].position.y, this.dugmiciEnergija[3].position.z);

    }



}
