/*
 * While enabled, turns the panda slightly and every 15 seconds briefly shows a coin with a sound,
 * then spawns a star effect and adds 5 coins.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SviranjeKlaviraSoba : MonoBehaviour 
{
	public Transform PandaModel;
	public KontrolaEnergija energije;
	public KontrolaZvuka kojiZvuk;
	public GameObject novcic;
	public GameObject zvezdiceEfekat;

	private Komunikacija kom;

	void OnEnable () 
	{
		if (GameObject.Find ("Komunikacija") != null) {
			kom = GameObject.Find ("Komunikacija").GetComponent<Komunikacija>();
		}

		if (kom != null) {
			kom.LogujFlurryDogadjaj("SviranjeKlaviraEkran");
		}
		kojiZvuk.ZaustaviSveZvuke ();
		PandaModel.eulerAngles=new Vector3(0f,5f,0f);
		// Runs first 15 s after enabling, then every 15 s, until OnDisable cancels it.
		InvokeRepeating ("DodajNovcice", 15, 15);
	}
	void OnDisable()
	{
		PandaModel.eulerAngles=new Vector3(0f,0f,0f);
		CancelInvoke ("DodajNovcice");
		if (novcic != null) {
			novcic.SetActive (false);
		}
	}
	void DodajNovcice()
	{
		StartCoroutine ("DajNovcic", 0.7f);
	}
	IEnumerator DajNovcic(float time)
	{
		novcic.SetActive (true);
		kojiZvuk.PustiZvuk (24);
		yield return new WaitForSeconds (time);
		Instantiate (zvezdiceEfekat);
		novcic.SetActive (false);
		novcic.transform.GetChild (0).position = new Vector3 (100, 0, 0);
		// Each coin showing adds 5 to the shared static coin count.
		CoinsKontroler.brojKoina+=5;
	}
}
