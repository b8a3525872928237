/*
 * Tests each game feature against the scene built by Scena, with Engine's frames driving the
 * scripts. The constructor wipes the engine state and the purchase flag before every test.
 * Parallel runs are switched off because the scene, PlayerPrefs, Flurry's events and the reported
 * achievements are all static and shared. Pokreni builds the scene and runs five frames, so every
 * active script has started before a test acts.
 */
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>One test a job, through the start's scene and the engine stand-in's frames.</summary>
public class PoslovTests
{
    public PoslovTests()
    {
        // Flurry.events survives Reset, so tests only read its last entry.
        Engine.Reset();
        // kupioInapp is static and untouched by Reset; without this line, a paid flag would carry
        // into the next test.
        Komunikacija.kupioInapp = false;
    }

    internal static Scena Pokreni()
    {
        Scena s = Scena.Napravi();
        Engine.Run(0.1f);
        return s;
    }

    [Fact]
    public void AchievementReportedAtThresholdAndCountsGoOnAfterRestart()
    {
        Scena s = Pokreni();
        // 49 jumps report nothing yet, while the count is saved under brojJump.
        for (int i = 0; i < 49; i++) s.achCounter.PovecajJump();
        Assert.Empty(Social.reportedProgress);
        Assert.Equal(49, PlayerPrefs.GetInt("brojJump", 0));

        // A second counter stands for a restart: new objects are live, so it wakes at once, and
        // one 0.02 s frame runs its Start; the 50th jump must then come from the saved 49 to
        // report achievement_1 at 100.
        AchCounter novi = new GameObject("AchCounter2").AddComponent<AchCounter>();
        novi.gplayKontrola = s.achCounter.gplayKontrola;
        Engine.Run(0.02f);
        novi.PovecajJump();
        Assert.Equal(100.0, Social.reportedProgress["achievement_1"]);
    }

    [Fact]
    public void CoinCounterShowsSavedCountAndFollowsChanges()
    {
        // Saved before the scene exists, because CoinsKontroler reads it in Awake.
        PlayerPrefs.SetInt("brojKoina", 1500);
        Scena s = Pokreni();
        Assert.Equal(1500, CoinsKontroler.brojKoina);
        Assert.True(s.coinsHolder.grafika3.activeSelf);
        Assert.False(s.coinsHolder.grafika2.activeSelf);
        Assert.Equal(0.140f, s.coinsHolder.brojCoinaTxt.transform.localPosition.x);

        CoinsKontroler.brojKoina = 20000;
        // Five frames let CoinsKontroler's Update save the new count and the holder redraw.
        Engine.Run(0.1f);
        Assert.True(s.coinsHolder.grafika4.activeSelf);
        Assert.False(s.coinsHolder.grafika3.activeSelf);
        Assert.Equal(0.236f, s.coinsHolder.brojCoinaTxt.transform.localPosition.x);
        Assert.Equal(20000, PlayerPrefs.GetInt("brojKoina", 100));
    }

    [Fact]
    public void RoomButtonShowsRedOverlayBelowThreeAndFadesItAbove()
    {
        Scena s = Pokreni();
        DugmeSoba d = s.dugmeSoba;
        // 2.4 shows as "2%", and the bar goes to 0.00768 × 2.4 − 0.836 ≈ −0.8176.
        d.PodesiProgress(2.4f);
        Assert.True(d.crvenoSve.activeSelf);
        Assert.False(d.particle.activeSelf);
        Assert.Equal("2%", d.energijaText.text);
        Assert.Equal(0.00768f * 2.4f - 0.836f, d.progressGame.localPosition.y, 4);

        // 62.5 gives "62%", the bar at 0.00768 × 62.5 − 0.836 = −0.356, and colour at gradient
        // time 0.625: a quarter of the way from yellow to green, so r is 0.75 and g is 1.
        d.PodesiProgress(62.5f);
        Assert.Contains("UgasiSe", d.crvenoSve.GetComponent<Animator>().triggers);
        Assert.True(d.particle.activeSelf);
        Assert.Equal("62%", d.energijaText.text);
        Assert.Equal(-0.356f, d.progressGame.localPosition.y, 4);
        Assert.Equal(0.75f, d.bojaProgress1.color.r, 4);
        Assert.Equal(1f, d.bojaProgress2.color.g, 4);
        // The overlay must still be on 3.1 s after the rise and gone by 3.3 s.
        Engine.Run(3.1f);
        Assert.True(d.crvenoSve.activeSelf);
        Engine.Run(0.2f);
        Assert.False(d.crvenoSve.activeSelf);
    }

    [Fact]
    public void MiddleButtonsHideNoAdsOncePaidAndSpreadBetweenEdges()
    {
        Scena s = Pokreni();
        DugmiciSredina d = s.dugmiciSredina;
        Assert.True(d.dugmeNoAds.activeSelf);
        Komunikacija.kupioInapp = true;
        // Called again by hand after setting the flag, since nothing here reruns it.
        d.ProveriDaLiJeIgraKupljena();
        Assert.False(d.dugmeNoAds.activeSelf);

        // Button 1 is moved first to show that only x changes: y 3 and z 1 survive.
        d.dugmiciEnergija[1].position = new Vector3(0f, 3f, 1f);
        d.PodesiDugmice();
        // HUD camera at x 0: the edges are ±80/9, moved in by 0.57 and 1.85, giving −8.319 and
        // 7.039, with steps of 15.358 / 3 ≈ 5.119.
        float levo = -80f / 9f + 0.57f, desno = 80f / 9f - 1.85f, delta = (desno - levo) / 3f;
        float[] x = { levo, levo + delta, desno - delta, desno };
        for (int i = 0; i < 4; i++) Assert.Equal(x[i], d.dugmiciEnergija[i].position.x, 3);
        Assert.Equal(3f, d.dugmiciEnergija[1].position.y);
        Assert.Equal(1f, d.dugmiciEnergija[1].position.z);
    }

    [Fact]
    public void ToothbrushHidesOnlyTeeth()
    {
        Scena s = Pokreni();
        s.cetkica.gameObject.SendMessage("OnTriggerEnter", s.zubi.GetComponent<Collider>());
        // The tongue touches the brush too, yet only the teeth disappear.
        s.cetkica.gameObject.SendMessage("OnTriggerEnter", s.jezik.GetComponent<Collider>());
        Assert.False(s.zubi.activeSelf);
        Assert.True(s.jezik.activeSelf);
    }

    [Fact]
    public void PianoRoomPaysCoinsWhileOpen()
    {
        Scena s = Pokreni();
        // Sound 3 is started first to show that opening the room stops it.
        s.zvuk.zvuci[3].Play();
        s.klavir.gameObject.SetActive(true);
        Assert.Equal("SviranjeKlaviraEkran", Flurry.events.Last());
        Assert.False(s.zvuk.zvuci[3].isPlaying);
        Assert.Equal(5f, s.klavir.PandaModel.eulerAngles.y);

        // By 15.5 s sound 24 plays and the coin is out but unpaid; 0.3 s later the star effect
        // exists, the coin is hidden and 5 coins are added.
        Engine.Run(15.5f);
        Assert.True(s.zvuk.zvuci[24].isPlaying);
        Assert.True(s.klavir.novcic.activeSelf);
        Assert.Equal(100, CoinsKontroler.brojKoina);
        Engine.Run(0.3f);
        Assert.NotNull(GameObject.Find("ZvezdiceEfekat(Clone)"));
        Assert.False(s.klavir.novcic.activeSelf);
        Assert.Equal(100f, s.klavir.novcic.transform.GetChild(0).position.x);
        Assert.Equal(105, CoinsKontroler.brojKoina);
        // 1.5 s on, the clone is gone, matching the prefab's DestroyGameObject time.
        Engine.Run(1.5f);
        Assert.Null(GameObject.Find("ZvezdiceEfekat(Clone)"));

        // Closing turns the panda back to 0, and the 20 s that follow pay nothing.
        s.klavir.gameObject.SetActive(false);
        Assert.Equal(0f, s.klavir.PandaModel.eulerAngles.y);
        Engine.Run(20f);
        Assert.Equal(105, CoinsKontroler.brojKoina);
    }

    [Fact]
    public void PinsSitOnMainCameraEdges()
    {
        Scena s = Pokreni();
        // Main camera at x 2 with half-width 80/9: left pin at 2 − 8.889 = −6.889, right at
        // 10.889.
        Assert.Equal(2f - 80f / 9f, s.levo.transform.position.x, 3);
        Assert.Equal(2f + 80f / 9f, s.desno.transform.position.x, 3);
        Assert.Equal(-1f, s.desno.transform.position.y);
    }
}
