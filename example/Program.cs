/*
 * Builds the scene, runs a few frames so every active script has started, then drives each feature
 * in turn as buttons, scripts and physics would, and prints what changed. The piano room is
 * opened, run, and closed again. Then the room button is set to two energy levels, the toothbrush
 * touches teeth and tongue, the hot-dog counter is fed ten times, and the middle buttons are laid
 * out.
 */
using System;
using System.Linq;
using UnityEngine;

/// <summary>
/// Plays the engine's part: builds the scene, then one short session driven as the game's buttons,
/// other scripts and physics would drive it.
/// </summary>
public static class Program
{
    public static void Main()
    {
        Scena s = Scena.Napravi();
        // 0.1 s at the default 0.02 s frame is five frames; the first of them runs every active
        // script's Start before anything is printed.
        Engine.Run(0.1f);
        Console.WriteLine("No-ads button shown (unpaid): " + s.dugmiciSredina.dugmeNoAds.activeSelf);

        // Scena leaves the room inactive, so this activation is its first Awake as well as its
        // OnEnable.
        s.klavir.gameObject.SetActive(true);
        Console.WriteLine("Piano room open: event " + Flurry.events.Last() + ", panda turned " + s.klavir.PandaModel.eulerAngles);
        // 16 s is 800 frames of 0.02 s.
        Engine.Run(16f);
        // GameObject.Find only finds an active clone, so a destroyed or hidden star effect prints
        // false.
        Console.WriteLine("After 16 s: sound 24 playing " + s.zvuk.zvuci[24].isPlaying + ", star effect " + (GameObject.Find("ZvezdiceEfekat(Clone)") != null)
            + ", coins " + CoinsKontroler.brojKoina + ", saved " + PlayerPrefs.GetInt("brojKoina", 100) + ", counter text at " + s.coinsHolder.brojCoinaTxt.transform.localPosition);
        Engine.Run(2f);
        // Deactivating calls the room's OnDisable and drops its coroutines.
        s.klavir.gameObject.SetActive(false);
        Engine.Run(20f);
        Console.WriteLine("Room closed: star effect " + (GameObject.Find("ZvezdiceEfekat(Clone)") != null) + ", panda turned " + s.klavir.PandaModel.eulerAngles + ", coins " + CoinsKontroler.brojKoina);

        s.dugmeSoba.PodesiProgress(2f);
        Console.WriteLine("Energy 2: " + s.dugmeSoba.energijaText.text + ", red overlay " + s.dugmeSoba.crvenoSve.activeSelf + ", particle " + s.dugmeSoba.particle.activeSelf);
        s.dugmeSoba.PodesiProgress(75f);
        // The red overlay, shown at energy 2, needs this long after the rise to 75 to switch
        // itself off; the tests place that between 3.1 and 3.3 s.
        Engine.Run(3.3f);
        Console.WriteLine("Energy 75: " + s.dugmeSoba.energijaText.text + ", red overlay " + s.dugmeSoba.crvenoSve.activeSelf + ", particle " + s.dugmeSoba.particle.activeSelf
            + ", bar at " + s.dugmeSoba.progressGame.localPosition + ", colour " + s.dugmeSoba.bojaProgress1.color);

        // SendMessage stands in for physics: it calls OnTriggerEnter on every script of the brush,
        // passing the other object's collider, teeth first, then tongue.
        s.cetkica.gameObject.SendMessage("OnTriggerEnter", s.zubi.GetComponent<Collider>());
        s.cetkica.gameObject.SendMessage("OnTriggerEnter", s.jezik.GetComponent<Collider>());
        Console.WriteLine("Brushed: " + s.zubi.name + " shown " + s.zubi.activeSelf + ", " + s.jezik.name + " shown " + s.jezik.activeSelf);

        for (int i = 0; i < 10; i++)
        {
            s.achCounter.HotDog();
        }
        // Prints every achievement id with the progress last reported for it; it prints nothing if
        // none was reported.
        Console.WriteLine("Achievements reported: " + string.Join(", ", Social.reportedProgress.Select(a => a.Key + "=" + a.Value)));

        s.dugmiciSredina.PodesiDugmice();
        Console.WriteLine("Energy buttons at x " + string.Join(", ", s.dugmiciSredina.dugmiciEnergija.Select(d => d.position.x.ToString("F3"))));
        Console.WriteLine("Pinned left at " + s.levo.transform.position + ", right at " + s.desno.transform.position);
    }
}
