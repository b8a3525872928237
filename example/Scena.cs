using System.Linq;
using UnityEngine;

/// <summary>
/// The host's part: the scene that the scripts expect, wired as the editor would. Each object that
/// carries a script is made inactive, given its components and fields, then activated. Missing
/// art is a blank object.
/// </summary>
public class Scena
{
    /// <summary>
    /// Handles kept so callers reach the built objects without searching by name.
    /// </summary>
    public Camera glavnaKamera, hudKamera;
    public Komunikacija komunikacija;
    public CoinsHolderDugme coinsHolder;
    public AchCounter achCounter;
    public DugmeSoba dugmeSoba;
    public DugmiciSredina dugmiciSredina;
    public SviranjeKlaviraSoba klavir;
    public KontrolaZvuka zvuk;
    public KolizijaSaStrokomNaZubima cetkica;
    public GameObject zubi, jezik, levo, desno;

    /// <summary>Builds the scene into the engine as it stands: a new process, or after Engine.Reset.</summary>
    public static Scena Napravi()
    {
        // 1280 by 720 is 16:9, so a 5-unit orthographic camera spans 10 × 16/9 = 17.778 units,
        // 80/9 ≈ 8.889 either side of its centre; the pins and middle buttons are checked against
        // that.
        Screen.width = 1280;
        Screen.height = 720;
        Application.loadedLevel = 1;
        Scena s = new Scena();

        // CoinsKontroler's Awake loads the coin count only at the final activation, after any
        // PlayerPrefs value a test has set beforehand.
        GameObject kom = Objekat("Komunikacija", null);
        s.komunikacija = kom.AddComponent<Komunikacija>();
        kom.AddComponent<CoinsKontroler>();

        GameObject coins = Objekat("CoinsHolder", null);
        s.coinsHolder = coins.AddComponent<CoinsHolderDugme>();
        // Children come out of Objekat active but stay outside activeInHierarchy until the
        // CoinsHolder root is activated at the end.
        s.coinsHolder.brojCoinaTxt = Objekat("BrojCoina", coins.transform).AddComponent<TextMesh>();
        s.coinsHolder.grafika1 = Objekat("Grafika1", coins.transform);
        s.coinsHolder.grafika2 = Objekat("Grafika2", coins.transform);
        s.coinsHolder.grafika3 = Objekat("Grafika3", coins.transform);
        s.coinsHolder.grafika4 = Objekat("Grafika4", coins.transform);
        s.coinsHolder.grafika5 = Objekat("Grafika5", coins.transform);

        GameObject ach = Objekat("AchCounter", null);
        s.achCounter = ach.AddComponent<AchCounter>();
        s.achCounter.gplayKontrola = ach.AddComponent<GPlaySkripta>();
        // Fifty ids, achievement_0 to achievement_49, fill GPlaySkripta's index table; the tests
        // look for achievement_1 by that name.
        s.achCounter.gplayKontrola.achievementi = Enumerable.Range(0, 50).Select(i => "achievement_" + i).ToArray();

        GameObject soba = Objekat("DugmeSoba", null);
        s.dugmeSoba = soba.AddComponent<DugmeSoba>();
        s.dugmeSoba.energijaText = Objekat("EnergijaText", soba.transform).AddComponent<TextMesh>();
        s.dugmeSoba.particle = Objekat("Particle", soba.transform);
        s.dugmeSoba.progressGame = Objekat("ProgressGame", soba.transform).transform;
        s.dugmeSoba.bojaProgress1 = Objekat("BojaProgress1", s.dugmeSoba.progressGame).AddComponent<SpriteRenderer>();
        s.dugmeSoba.bojaProgress2 = Objekat("BojaProgress2", s.dugmeSoba.progressGame).AddComponent<SpriteRenderer>();
        // Red at 0, yellow at 0.5, green at 1, blended linearly: time 0.25 gives (1, 0.5, 0), and
        // 0.625 gives (0.75, 1, 0).
        s.dugmeSoba.gradColor = new Gradient { colorKeys = new[] {
            new GradientColorKey(new Color(1f, 0f, 0f), 0f),
            new GradientColorKey(new Color(1f, 1f, 0f), 0.5f),
            new GradientColorKey(new Color(0f, 1f, 0f), 1f) } };
        GameObject crveno = Objekat("CrvenoSve", soba.transform);
        // Switched off before its components are added, so AddComponent does not wake
        // CrvenoZaDugme, nor does the final loop; it first wakes when the overlay itself is
        // activated.
        crveno.SetActive(false);
        crveno.AddComponent<CrvenoZaDugme>();
        crveno.AddComponent<Animator>();
        s.dugmeSoba.crvenoSve = crveno;

        GameObject hud = Objekat("HUDCamera", null);
        s.hudKamera = hud.AddComponent<Camera>();
        GameObject sredina = Objekat("DugmiciSredina", null);
        s.dugmiciSredina = sredina.AddComponent<DugmiciSredina>();
        s.dugmiciSredina.HUDCamera = s.hudKamera;
        // Four energy buttons, DugmeEnergija1 to 4, all at the origin until PodesiDugmice spreads
        // them.
        s.dugmiciSredina.dugmiciEnergija = Enumerable.Range(1, 4).Select(i => Objekat("DugmeEnergija" + i, sredina.transform).transform).ToArray();
        s.dugmiciSredina.dugmeNoAds = Objekat("DugmeNoAds", sredina.transform);

        GameObject zvuci = Objekat("KontrolaZvuka", null);
        s.zvuk = zvuci.AddComponent<KontrolaZvuka>();
        // Twenty-five sources on one object, indices 0 to 24; the piano room reaches them through
        // kojiZvuk.
        s.zvuk.zvuci = Enumerable.Range(0, 25).Select(i => zvuci.AddComponent<AudioSource>()).ToArray();
        GameObject energija = Objekat("KontrolaEnergija", null);
        // Never activated here: Program and the tests open the room with SetActive(true), which
        // runs its Awake and OnEnable then.
        GameObject klavir = Objekat("SviranjeKlavira", null);
        s.klavir = klavir.AddComponent<SviranjeKlaviraSoba>();
        s.klavir.PandaModel = Objekat("PandaModel", klavir.transform).transform;
        s.klavir.energije = energija.AddComponent<KontrolaEnergija>();
        s.klavir.kojiZvuk = s.zvuk;
        // The coin starts hidden, with NovcicSlika as its only child; a test reads that child
        // through GetChild(0).
        s.klavir.novcic = Objekat("Novcic", klavir.transform);
        s.klavir.novcic.SetActive(false);
        Objekat("NovcicSlika", s.klavir.novcic.transform);
        // The prefab is never activated itself; Instantiate gives the active copy.
        s.klavir.zvezdiceEfekat = Objekat("ZvezdiceEfekat", null);
        // Instantiate copies component fields, so every clone carries this 1.5 s too.
        s.klavir.zvezdiceEfekat.AddComponent<DestroyGameObject>().vreme = 1.5f;

        GameObject cetkica = Objekat("Cetkica", null);
        s.cetkica = cetkica.AddComponent<KolizijaSaStrokomNaZubima>();
        // SendMessage passes these Collider components to the brush as the trigger argument.
        cetkica.AddComponent<Collider>();
        s.zubi = Objekat("ZubiGornji", null);
        s.zubi.AddComponent<Collider>();
        s.jezik = Objekat("Jezik", null);
        s.jezik.AddComponent<Collider>();

        GameObject kamera = Objekat("Main Camera", null);
        s.glavnaKamera = kamera.AddComponent<Camera>();
        // The main camera sits at x 2, so the edge pins land at 2 ∓ 80/9 in x.
        kamera.transform.position = new Vector3(2f, 0f, -10f);
        s.levo = Objekat("ZalepiLevo", null);
        s.levo.transform.position = new Vector3(0f, 1f, 0f);
        s.levo.AddComponent<zalepiLevo>().GlavnaKamera = s.glavnaKamera;
        s.desno = Objekat("ZalepiDesno", null);
        s.desno.transform.position = new Vector3(0f, -1f, 0f);
        s.desno.AddComponent<zalepiDesno>().GlavnaKameran = s.glavnaKamera;

        // Awake and OnEnable run in the order of this list, each when its root goes live.
        foreach (GameObject go in new[] { kom, coins, ach, soba, hud, sredina, zvuci, energija, cetkica, s.zubi, s.jezik, kamera, s.levo, s.desno })
        {
            go.SetActive(true);
        }
        return s;
    }

    /// <summary>A root object starts inactive; a child stays active under its parent.</summary>
    private static GameObject Objekat(string ime, Transform roditelj)
    {
        GameObject go = new GameObject(ime);
        // Switching off before any component is added keeps AddComponent from calling Awake, since
        // a GameObject only wakes scripts while it is live.
        go.SetActive(false);
        if (roditelj != null)
        {
            // Parenting first means the reactivation below is judged against the inactive parent,
            // so a child's scripts still wait for the root.
            go.transform.SetParent(roditelj);
            go.SetActive(true);
        }
        return go;
    }
}
