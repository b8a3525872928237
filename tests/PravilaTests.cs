/*
 * Unit tests start the game through PoslovTests.Pokreni, then check which achievement ids are
 * reported, which coin graphic is active, and where buttons are placed. The constructor resets
 * Engine and clears the purchase flag, and xUnit builds a new instance for each test.
 * PrijavljenoNaPozivu isolates what one call reports by clearing Social.reportedProgress just
 * before that call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The branches that the jobs rest on, where a fault is likely.</summary>
public class PravilaTests
{
    public PravilaTests()
    {
        Engine.Reset();
        Komunikacija.kupioInapp = false;
    }

    /// <summary>The achievement ids reported by the n-th call alone.</summary>
    private static List<string> PrijavljenoNaPozivu(Action poziv, int n)
    {
        // The first n-1 calls only advance the counter; the Clear below discards whatever they
        // reported.
        for (int i = 1; i < n; i++) poziv();
        Social.reportedProgress.Clear();
        poziv();
        // Only keys are returned, so an id reported twice in one call appears once.
        return Social.reportedProgress.Keys.ToList();
    }

    [Fact]
    public void MiniGamesRequestTheirAchievementOnEveryPlayFromFifty()
    {
        AchCounter a = PoslovTests.Pokreni().achCounter;
        // The 50th and then the 51st call each report achievement_0.
        Assert.Equal(new[] { "achievement_0" }, PrijavljenoNaPozivu(a.PovecajWatchOut, 50));
        Assert.Equal(new[] { "achievement_0" }, PrijavljenoNaPozivu(a.PovecajWatchOut, 1));
        Assert.Equal(new[] { "achievement_2" }, PrijavljenoNaPozivu(a.PovecajSpikes, 51));
    }

    [Fact]
    public void TenWideBandsStopWhereEachCounterEnds()
    {
        AchCounter a = PoslovTests.Pokreni().achCounter;
        // The 59th call reports achievement_9 and the 60th reports nothing.
        Assert.Equal(new[] { "achievement_9" }, PrijavljenoNaPozivu(a.OpraniZubiPuta, 59));
        Assert.Empty(PrijavljenoNaPozivu(a.OpraniZubiPuta, 1));
        Assert.Equal(new[] { "achievement_27" }, PrijavljenoNaPozivu(a.PopioHealthPotion, 39));
        Assert.Empty(PrijavljenoNaPozivu(a.PopioHealthPotion, 1));
        // Calls 1 to 19 report nothing, the 20th reports achievement_42, the 49th reports
        // achievement_44 and the 50th reports nothing.
        Assert.Empty(PrijavljenoNaPozivu(a.OkupanPanda, 19));
        Assert.Equal(new[] { "achievement_42" }, PrijavljenoNaPozivu(a.OkupanPanda, 1));
        Assert.Equal(new[] { "achievement_44" }, PrijavljenoNaPozivu(a.OkupanPanda, 29));
        Assert.Empty(PrijavljenoNaPozivu(a.OkupanPanda, 1));
    }

    [Theory]
    [InlineData(-1, 0, 0.5f)]
    [InlineData(0, 1, 0.057f)]
    [InlineData(100, 2, 0.086f)]
    [InlineData(1000, 3, 0.140f)]
    [InlineData(999999, 4, 0.236f)]
    [InlineData(1000000, 5, 0.424f)]
    [InlineData(100000000, 5, 0.424f)]
    [InlineData(100000001, 0, 0.5f)]
    public void CoinGraphicFollowsDigitCount(int broj, int grafika, float x)
    {
        CoinsHolderDugme c = PoslovTests.Pokreni().coinsHolder;
        // The cases for -1 and 100000001 expect x to stay at this 0.5 with no graphic active.
        c.brojCoinaTxt.transform.localPosition = new Vector3(0.5f, 0f, 0f);
        c.PodesiVelicinuDugmeta(broj);
        GameObject[] grafike = { c.grafika1, c.grafika2, c.grafika3, c.grafika4, c.grafika5 };
        // Only graphic number `grafika` is active, and a value of 0 means none is.
        for (int i = 0; i < 5; i++) Assert.Equal(i + 1 == grafika, grafike[i].activeSelf);
        Assert.Equal(x, c.brojCoinaTxt.transform.localPosition.x);
    }

    [Fact]
    public void SceneTenNarrowsRightMarginAndGymIsSymmetric()
    {
        DugmiciSredina d = PoslovTests.Pokreni().dugmiciSredina;
        // ivica is about 8.889, and positions are compared to 3 decimals.
        float ivica = 80f / 9f;
        Application.loadedLevel = 10;
        d.PodesiDugmice();
        Assert.Equal(ivica - 0.7f, d.dugmiciEnergija[3].position.x, 3);
        d.PodesiDugmiceTeretana();
        Assert.Equal(-ivica + 0.57f, d.dugmiciEnergija[0].position.x, 3);
        Assert.Equal(ivica - 0.57f, d.dugmiciEnergija[3].position.x, 3);
        // -8.889 + 0.57 + (17.778 - 1.14) / 3 gives about -2.773, a third of the way between the
        // outer buttons.
        Assert.Equal(-ivica + 0.57f + (2 * ivica - 1.14f) / 3f, d.dugmiciEnergija[1].position.x, 3);
    }
}
