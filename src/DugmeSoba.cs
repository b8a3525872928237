/*
 * Drives a room button's energy display from prog treated as a percentage, setting a red overlay,
 * a label, a gradient tint and a bar offset.
 */
using UnityEngine;

public class DugmeSoba : MonoBehaviour {

	// Use this for initialization

    public TextMesh energijaText;
    public GameObject particle;

    public GameObject crvenoSve;

    public Gradient gradColor;
    public Transform progressGame;
    public SpriteRenderer bojaProgress1;
    public SpriteRenderer bojaProgress2;
    void Start () {
	
	}

    public void PodesiProgress(float prog)
    {
        // Below 3, the overlay is shown and the particle hidden. At 3 or more, an active overlay
        // is sent UgasiSe and the particle is shown again.
        if (prog < 3)
        {
            if (!crvenoSve.activeInHierarchy)
            {
                crvenoSve.SetActive(true);
                particle.SetActive(false);
            }
            
        }
        else
        {
            if (crvenoSve.activeInHierarchy)
            {
                crvenoSve.SendMessage("UgasiSe");
                particle.SetActive(true);
            }
        
        }

        int zaokruzenProg = Mathf.RoundToInt(prog);
        // The label is rewritten only when the rounded text changes.
        if (energijaText.text != zaokruzenProg.ToString() + "%")
        {
            energijaText.text = zaokruzenProg.ToString() + "%";
        }
        // The offset is linear in prog: 0 gives -0.836 and 100 gives -0.068.
        float pomerajGP = 0.00768f * prog - 0.836f;
        bojaProgress1.color = gradColor.Evaluate(prog / 100.0f);
        bojaProgress2.color = gradColor.Evaluate(prog / 100.0f);
        progressGame.localPosition = new Vector3(0.0f, pomerajGP, 0.0f);
    }
	
}
