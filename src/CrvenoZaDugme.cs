using UnityEngine;
using System.Collections;

public class CrvenoZaDugme : MonoBehaviour {

    private bool ugasiSe;

    void OnEnable()
    {
        this.ugasiSe = false;
    
    }

    /// <summary>
    /// Plays the fade-out trigger and deactivates the object 3.2 seconds later. The flag lets only
    /// the first call after the object is enabled start the fade.
    /// </summary>
    public void UgasiSe()
    {
        if(!this.ugasiSe)
    {
        
      this.ugasiSe  = true;
 
      StartCoroutine("Gashenje");
      }

            
    
    }
    IEnumerator Gashenje()
    {
        GetComponent<Animator>().SetTrigger("UgasiSe");
        // 3.2 seconds is meant to let the "UgasiSe" animation finish before the object is hidden.
        yield return new WaitForSeconds(3.2f);
        gameObject.SetActive(false);
    }
}
