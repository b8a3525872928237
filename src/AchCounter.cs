/*
 * Counts player actions, keeps each count in PlayerPrefs, and asks gplayKontrola.OtkljucajAch to
 * unlock an achievement by a fixed index once a count reaches its threshold. Start reads all
 * twenty-one counts back. Each counting method then increments its field, writes it straight back
 * under the same key, and compares it with its thresholds. Some methods use one threshold and
 * report on every call at or above it. Others split the count into bands of ten with a different
 * index per band, and the rest report one index per call with no count at all. Each index from 0
 * to 49 appears in exactly one method.
 */
using UnityEngine;

/// <summary>
/// Every report passes 100.0 as the second argument and is skipped while gplayKontrola is null.
/// </summary>
public class AchCounter : MonoBehaviour {

    /// <summary>
    /// Receives every unlock request. When it is unassigned, counts still advance and are saved,
    /// but no call reaches OtkljucajAch. The one-shot methods then leave no trace at all.
    /// </summary>
    public GPlaySkripta gplayKontrola;
    /// <summary>
    /// Each counter mirrors one PlayerPrefs key. The field and its key must stay in step, since
    /// every method overwrites the key with the field right after incrementing it.
    /// </summary>
    private int brojWatchOut;
    private int brojJump;
    private int brojSpikes;
    private int brojSnake;
    private int brojCatchFood;
    private int brojOpranihZuba;
    private int brojPopijenihEnergyPotions;
    private int brojPopijenihHealthPotions;
    private int brojPopijenihHungryPotions;
    private int brojKupanja;
    private int brojvezbanjaTegova;
    private int brojvezbanjaLoptice;
    private int brojPojedenihHotDoga;
    private int brojPojedenihFrenchFries;
    private int brojPojedenihBanana;
    private int brojPojedenihIceCreams;
    private int brojPojedenihChickens;
    private int brojPojedenihFishes;
    private int brojPojedenihTomatos;
    private int brojPojedenihJuice;
    private int brojPojedenihMilks;

	// Use this for initialization
	void Start () {
	
            // Start has to run before any counting method. A call made earlier would increment
            // from the default 0 and overwrite the stored count with 1. A missing key reads as 0.
            brojWatchOut = PlayerPrefs.GetInt("brojWatchOut", 0);
            brojJump = PlayerPrefs.GetInt("brojJump", 0);
            brojSpikes = PlayerPrefs.GetInt("brojSpikes", 0);
            // brojSnake is stored under the key "brojFlappy" and brojCatchFood under "brojFood".
            // PovecajSnake and PovecajCatchFood write these exact strings, so a rename here must
            // be made there too.
            brojSnake = PlayerPrefs.GetInt("brojFlappy", 0);
            brojCatchFood = PlayerPrefs.GetInt("brojFood", 0);
            // The keys from here to BrojVezbanjaLoptice are spelled with a leading capital B, and
            // the matching SetInt calls below use the same strings.
            brojOpranihZuba = PlayerPrefs.GetInt("BrojOpranihZuba", 0);
            brojPopijenihEnergyPotions = PlayerPrefs.GetInt("BrojPopijenihEnergy", 0);
            brojPopijenihHealthPotions = PlayerPrefs.GetInt("BrojPopijenihHealth",0);
            brojPopijenihHungryPotions = PlayerPrefs.GetInt("BrojPopijenihHungry", 0);
            brojKupanja = PlayerPrefs.GetInt("BrojKupanja",0);
            brojvezbanjaTegova = PlayerPrefs.GetInt("BrojVezbanjaTegovi",0);
            brojvezbanjaLoptice = PlayerPrefs.GetInt("BrojVezbanjaLoptice",0);
            brojPojedenihHotDoga = PlayerPrefs.GetInt("brojPojedenihHotDoga", 0);
            brojPojedenihFrenchFries = PlayerPrefs.GetInt("brojPojedenihFrenchFries", 0);
            brojPojedenihBanana = PlayerPrefs.GetInt("brojPojedenihBanana", 0);
            brojPojedenihIceCreams = PlayerPrefs.GetInt("brojPojedenihIceCreams", 0);
            brojPojedenihChickens = PlayerPrefs.GetInt("brojPojedenihChickens", 0);
            brojPojedenihFishes = PlayerPrefs.GetInt("brojPojedenihFishes", 0);
            brojPojedenihTomatos = PlayerPrefs.GetInt("brojPojedenihTomatos", 0);
            brojPojedenihJuice = PlayerPrefs.GetInt("brojPojedenihJuice", 0);
            brojPojedenihMilks = PlayerPrefs.GetInt("brojPojedenihMilks", 0);


	}

    /// <summary>
    /// Single-threshold counter. Calls 1 to 49 only count and save. From the 50th call on, every
    /// call reports index 0 again. Example: a stored 49 becomes 50 on this call and is reported.
    /// </summary>
    public void PovecajWatchOut()
    {
        
        this.brojWatchOut++;
        // Saving before the threshold check keeps the stored count current even when gplayKontrola
        // is null or the threshold is not yet met.
        PlayerPrefs.SetInt("brojWatchOut", this.brojWatchOut);
        if (this.brojWatchOut >= 50)
        {
            int AchievementIndex = 0;
            if (this.gplayKontrola != null)
            {
                this.gplayKontrola.OtkljucajAch(AchievementIndex, 100.0);
            }
        }
    
    }

    /// <summary>
    /// Same pattern as PovecajWatchOut: index 1 is reported on every call once the count is 50 or
    /// more.
    /// </summary>
    public void PovecajJump()
    {

        this.brojJump++;
        PlayerPrefs.SetInt("brojJump", this.brojJump);
        if (this.brojJump>=50)
        {
            int AchievementIndex = 1;
            if (this.gplayKontrola != null)
            {
                this.gplayKontrola.OtkljucajAch(AchievementIndex, 100.0);
            }
        }

    }

    /// <summary>
    /// Same pattern with index 2 at 50 or more, key brojSpikes.
    /// </summary>
    public void PovecajSpikes()
    {
        this.brojSpikes++;
        PlayerPrefs.SetInt("brojSpikes", this.brojSpikes);
        if (this.brojSpikes >= 50)
        {
            int AchievementIndex = 2;
            if (this.gplayKontrola != null)
            {
                this.gplayKontrola.OtkljucajAch(AchievementIndex, 100.0);
            }
        }
    }

    /// <summary>
    /// Same pattern with index 3 at 50 or more, saved under the key brojFlappy rather than a name
    /// matching the field.
    /// </summary>
    public void PovecajSnake()
    {
        this.brojSnake++;
        PlayerPrefs.SetInt("brojFlappy", this.brojSnake);
        if (this.brojSnake >= 50)
        {
            int AchievementIndex = 3;
            if (this.gplayKontrola != null)
            {
                this.gplayKontrola.OtkljucajAch(AchievementIndex, 100.0);
            }
        }
    }

    /// <summary>
    /// Same pattern with index 4 at 50 or more, saved under the key brojFood.
    /// </summary>
    public void PovecajCatchFood()
    {
        this.brojCatchFood++;
        PlayerPrefs.SetInt("brojFood", this.brojCatchFood);
        if (this.brojCatchFood >= 50)
        {
            int AchievementIndex = 4;
            if (this.gplayKontrola != null)
            {
                this.gplayKontrola.OtkljucajAch(AchievementIndex, 100.0);
            }
        }
    }

    /// <summary>
    /// Banded counter: each band of ten from 10 to 59 maps to its own index, 5 through 9. Every
    /// call inside a band reports that band's index again. Example: count 25 matches only the 20 to
    /// 29 branch and reports 6. Counts 1 to 9 and counts of 60 or more match no branch, so they are
    /// saved but never reported.
    /// </summary>
    public void OpraniZubiPuta()
    {
        this.brojOpranihZuba++;
        // Logs the new count on every call, before it is saved.
        Debug.Log("OpraniZubi10Puta " + this.brojOpranihZuba);
        PlayerPrefs.SetInt("BrojOpranihZuba", this.brojOpranihZuba);
        // Bands are half-open: 10 falls in the first band, while 20 already belongs to the second.
        if ((this.brojOpranihZuba >= 10) && (this.brojOpranihZuba<20 ))
        {
            int AchievementIndex = 5;
            if (this.gplayKontrola != null)
            {
                this.gplayKontrola.OtkljucajAch(AchievementIndex, 100.0);
            }
        }
        else if ((this.brojOpranihZuba >=20) && (this.brojOpranihZuba < 30))
        {
            int AchievementIndex = 6;
            if (this.gplayKontrola != null)
            {
                this.gplayKontrola.OtkljucajAch(AchievementIndex, 100.0);
            }
        }
        else if ((this.brojOpranihZuba >=30) && (this.brojOpranihZuba < 40))
        {
            int AchievementIndex = 7;
            if (this.gplayKontrola != null)
            {
                this.gplayKontrola.OtkljucajAch(AchievementIndex, 100.0);
            }
        }
        else if ((this.brojOpranihZuba >=40) && (this.brojOpranihZuba < 50))
        {
            int AchievementIndex = 8;
            if (this.gplayKontrola != null)
            {
                this.gplayKontrola.OtkljucajAch(AchievementIndex, 100.0);
            }
        }
        else if ((this.brojOpranihZuba >=50) && (this.brojOpranihZuba < 60))
        {
            // The last band ends at 59. From 60 on, the count keeps rising and being saved, but no
            // branch matches.
            int AchievementIndex = 9;
            if (this.gplayKontrola != null)
            {
                this.gplayKontrola.OtkljucajAch(AchievementIndex, 100.0);
            }
        }

    }


    /// <summary>
    /// One-shot report of index 10 with no counter. Each call reports again and nothing is stored,
    /// so a call made while gplayKontrola is null is simply lost.
    /// </summary>
    public void SlikaoSeSaPandom()
    {
        int AchievementIndex = 10;
        if (this.gplayKontrola != null)
        {
            this.gplayKontrola.OtkljucajAch(AchievementIndex, 100.0);
        }
    }

    /// <summary>
    /// Food counters use a threshold of 10 instead of 50: from the tenth call on, every call
    /// reports index 11. The eight methods that follow repeat this with indexes 12 to 19, each
    /// under its own key.
    /// </summary>
    public void HotDog()
    {
        this.brojPojedenihHotDoga++;
        PlayerPrefs.SetInt("brojPojedenihHotDoga", this.brojPojedenihHotDoga);
        if (this.brojPojedenihHotDoga >= 10)
        {
            int AchievementIndex = 11;
            if (this.gplayKontrola != null)
            {
                this.gplayKontrola.OtkljucajAch(AchievementIndex, 100.0);
            }
        }
    }

    /// <summary>
    /// Index 12 from the tenth call on, key brojPojedenihFrenchFries.
    /// </summary>
    public void FrenchFries()
    {
        this.brojPojedenihFrenchFries++;
        PlayerPrefs.SetInt("brojPojedenihFrenchFries", this.brojPojedenihFrenchFries);
        if (this.brojPojedenihFrenchFries >= 10)
        {
            int AchievementIndex = 12;
            if (this.gplayKontrola != null)
            {
                this.gplayKontrola.OtkljucajAch(AchievementIndex, 100.0);
            }
        }
    }

    /// <summary>
    /// Index 13 from the tenth call on, key brojPojedenihBanana.
    /// </summary>
    public void Bananas()
    {
        this.brojPojedenihBanana++;
        PlayerPrefs.SetInt("brojPojedenihBanana", this.brojPojedenihBanana);
        if (this.brojPojedenihBanana >= 10)
        {
            int AchievementIndex = 13;
            if (this.gplayKontrola != null)
            {
                this.gplayKontrola.OtkljucajAch(AchievementIndex, 100.0);
            }
        }
    }

    public void IceCream()
    {
        this.brojPojedenihIceCreams++;
        PlayerPrefs.SetInt("brojPojedenihIceCreams", this.brojPojedenihIceCreams);
        if (this.brojPojedenihIceCreams >= 10)
        {
            int AchievementIndex = 14;
            if (this.gplayKontrola != null)
            {
                this.gplayKontrola.OtkljucajAch(AchievementIndex, 100.0);
            }
        }
    }

    /// <summary>
    /// Index 15 from the tenth call on, key brojPojedenihChickens.
    /// </summary>
    public void Chicken()
    {
        this.brojPojedenihChickens++;
        PlayerPrefs.SetInt("brojPojedenihChickens", this.brojPojedenihChickens);
        if (this.brojPojedenihChickens >= 10)
        {
            int AchievementIndex = 15;
            if (this.gplayKontrola != null)
            {
                this.gplayKontrola.OtkljucajAch(AchievementIndex, 100.0);
            }
        }
    }

    public void Fishes()
    {
        this.brojPojedenihFishes++;
        PlayerPrefs.SetInt("brojPojedenihFishes", this.brojPojedenihFishes);
        if (this.brojPojedenihFishes >= 10)
        {
            int AchievementIndex = 16;
            if (this.gplayKontrola != null)
            {
                this.gplayKontrola.OtkljucajAch(AchievementIndex, 100.0);
            }
        }
    }

    /// <summary>
    /// Index 17 from the tenth call on, key brojPojedenihTomatos.
    /// </summary>
    public void Tomatos()
    {
        this.brojPojedenihTomatos++;
        PlayerPrefs.SetInt("brojPojedenihTomatos", this.brojPojedenihTomatos);
        if (this.brojPojedenihTomatos >= 10)
        {
            int AchievementIndex = 17;
            if (this.gplayKontrola != null)
            {
                this.gplayKontrola.OtkljucajAch(AchievementIndex, 100.0);
            }
        }
    }

    public void Juice()
    {
        this.brojPojedenihJuice++;
        PlayerPrefs.SetInt("brojPojedenihJuice", this.brojPojedenihJuice);
        if (this.brojPojedenihJuice >= 10)
        {
            int AchievementIndex = 18;
            if (this.gplayKontrola != null)
            {
                this.gplayKontrola.OtkljucajAch(AchievementIndex, 100.0);
            }
        }
    }

    /// <summary>
    /// Counts into brojPojedenihMilks under the key of the same name and reports index 19 from the
    /// tenth call on.
    /// </summary>
    public void ChocolateMilk()
    {
        this.brojPojedenihMilks++;
        PlayerPrefs.SetInt("brojPojedenihMilks", this.brojPojedenihMilks);
        if (this.brojPojedenihMilks >= 10)
        {
            int AchievementIndex = 19;
            if (this.gplayKontrola != null)
            {
                this.gplayKontrola.OtkljucajAch(AchievementIndex, 100.0);
            }
        }
    }

    /// <summary>
    /// Same banding as OpraniZubiPuta. Bands 10 to 19 through 50 to 59 map to indexes 20 to 24.
    /// Below 10, and at 60 or above, nothing is reported. Example: the 30th potion reports 22.
    /// </summary>
    public void PopioEnergyPotion()
    {
        this.brojPopijenihEnergyPotions++;
        PlayerPrefs.SetInt("BrojPopijenihEnergy", this.brojPopijenihEnergyPotions);
        if ((this.brojPopijenihEnergyPotions >= 10) && (this.brojPopijenihEnergyPotions < 20))
        {
            int AchievementIndex = 20;
            if (this.gplayKontrola != null)
            {
                this.gplayKontrola.OtkljucajAch(AchievementIndex, 100.0);
            }
        }
        else if ((this.brojPopijenihEnergyPotions >= 20) && (this.brojPopijenihEnergyPotions < 30))
        {
            int AchievementIndex = 21;
            if (this.gplayKontrola != null)
            {
                this.gplayKontrola.OtkljucajAch(AchievementIndex, 100.0);
            }
        }
        else if ((this.brojPopijenihEnergyPotions >= 30) && (this.brojPopijenihEnergyPotions < 40))
        {
            int AchievementIndex = 22;
            if (this.gplayKontrola != null)
            {
                this.gplayKontrola.OtkljucajAch(AchievementIndex, 100.0);
            }
        }
        else if ((this.brojPopijenihEnergyPotions >= 40) && (this.brojPopijenihEnergyPotions < 50))
        {
            int AchievementIndex = 23;
            if (this.gplayKontrola != null)
            {
                this.gplayKontrola.OtkljucajAch(AchievementIndex, 100.0);
            }
        }
        else if ((this.brojPopijenihEnergyPotions >= 50) && (this.brojPopijenihEnergyPotions < 60))
        {
            int AchievementIndex = 24;
            if (this.gplayKontrola != null)
            {
                this.gplayKontrola.OtkljucajAch(AchievementIndex, 100.0);
            }
        }

    }

    /// <summary>
    /// Only three bands here: 10 to 19 gives 25, 20 to 29 gives 26, and 30 to 39 gives 27. From 40
    /// on, the count is saved but no branch matches.
    /// </summary>
    public void PopioHealthPotion()
    {
        this.brojPopijenihHealthPotions++;
        PlayerPrefs.SetInt("BrojPopijenihHealth", this.brojPopijenihHealthPotions);
        if ((this.brojPopijenihHealthPotions >= 10) && (this.brojPopijenihHealthPotions < 20))
        {
            int AchievementIndex = 25;
            if (this.gplayKontrola != null)
            {
                this.gplayKontrola.OtkljucajAch(AchievementIndex, 100.0);
            }
        }
        else if ((this.brojPopijenihHealthPotions >= 20) && (this.brojPopijenihHealthPotions < 30))
        {
            int AchievementIndex = 26;
            if (this.gplayKontrola != null)
            {
                this.gplayKontrola.OtkljucajAch(AchievementIndex, 100.0);
            }
        }
        else if ((this.brojPopijenihHealthPotions >= 30) && (this.brojPopijenihHealthPotions < 40))
        {
            int AchievementIndex = 27;
            if (this.gplayKontrola != null)
            {
                this.gplayKontrola.OtkljucajAch(AchievementIndex, 100.0);
            }
        }


    }

    /// <summary>
    /// Four bands, 10 to 19 through 40 to 49, map to indexes 28 to 31. From 50 on, nothing is
    /// reported.
    /// </summary>
    public void PopioHungryPotion()
    {
        this.brojPopijenihHungryPotions++;
        PlayerPrefs.SetInt("BrojPopijenihHungry", this.brojPopijenihHungryPotions);
        if ((this.brojPopijenihHungryPotions >= 10) && (this.brojPopijenihHungryPotions < 20))
        {
            int AchievementIndex = 28;
            if (this.gplayKontrola != null)
            {
                this.gplayKontrola.OtkljucajAch(AchievementIndex, 100.0);
            }
        }
        else if ((this.brojPopijenihHungryPotions >= 20) && (this.brojPopijenihHungryPotions < 30))
        {
            int AchievementIndex = 29;
            if (this.gplayKontrola != null)
            {
                this.gplayKontrola.OtkljucajAch(AchievementIndex, 100.0);
            }
        }
        else if ((this.brojPopijenihHungryPotions >= 30) && (this.brojPopijenihHungryPotions < 40))
        {
            int AchievementIndex = 30;
            if (this.gplayKontrola != null)
            {
                this.gplayKontrola.OtkljucajAch(AchievementIndex, 100.0);
            }
        }
        else if ((this.brojPopijenihHungryPotions >= 40) && (this.brojPopijenihHungryPotions < 50))
        {
            int AchievementIndex = 31;
            if (this.gplayKontrola != null)
            {
                this.gplayKontrola.OtkljucajAch(AchievementIndex, 100.0);
            }
        }
    }

    /// <summary>
    /// From here through PostaviZirafeUDnevnu, each method reports one fixed index, 32 to 41, on
    /// every call without counting or saving anything. How often a method is called decides how
    /// often it reports.
    /// </summary>
    public void TODDLER()
    { 
          int AchievementIndex = 32;
          if (this.gplayKontrola != null)
          {
             this.gplayKontrola.OtkljucajAch(AchievementIndex, 100.0);
          }
    }
    public void KID()
    {
        int AchievementIndex = 33;
        if (this.gplayKontrola != null)
        {
            this.gplayKontrola.OtkljucajAch(AchievementIndex, 100.0);
        }
    }
    public void TEEN()
    {
        int AchievementIndex = 34;
        if (this.gplayKontrola != null)
        {
            this.gplayKontrola.OtkljucajAch(AchievementIndex, 100.0);
        }
    }
    public void STUDENT()
    {
        int AchievementIndex = 35;
        if (this.gplayKontrola != null)
        {
            this.gplayKontrola.OtkljucajAch(AchievementIndex, 100.0);
        }
    }
    public void ADULT()
    {
        int AchievementIndex = 36;
        if (this.gplayKontrola != null)
        {
            this.gplayKontrola.OtkljucajAch(AchievementIndex, 100.0);
        }
    }
    /// <summary>
    /// Unlike the three potion methods above, this one keeps no count and reports index 37 on each
    /// call.
    /// </summary>
    public void BabyPotion()
    {
        int AchievementIndex = 37;
        if (this.gplayKontrola != null)
        {
            this.gplayKontrola.OtkljucajAch(AchievementIndex, 100.0);
        }


    }
    public void OtkljucajKosDnevna()
    {
        int AchievementIndex = 38;
        if (this.gplayKontrola != null)
        {
            this.gplayKontrola.OtkljucajAch(AchievementIndex, 100.0);
        }

    }
    public void OtkljucajTrampolinu()
    {
        int AchievementIndex = 39;
        if (this.gplayKontrola != null)
        {
            this.gplayKontrola.OtkljucajAch(AchievementIndex, 100.0);
        }
    }
    public void PostaviVodopadeUDnevnu()
    {
        int AchievementIndex = 40;
        if (this.gplayKontrola != null)
        {
            this.gplayKontrola.OtkljucajAch(AchievementIndex, 100.0);
        }
    }
    
    public void PostaviZirafeUDnevnu()
    {
        int AchievementIndex = 41;
        if (this.gplayKontrola != null)
        {
            this.gplayKontrola.OtkljucajAch(AchievementIndex, 100.0);
        }
    }
    
    /// <summary>
    /// Bands start at 20 here, not 10: 20 to 29 gives 42, 30 to 39 gives 43, and 40 to 49 gives 44.
    /// Counts below 20 and from 50 on are saved but not reported.
    /// </summary>
    public void OkupanPanda()
    {
        this.brojKupanja++;
        PlayerPrefs.SetInt("BrojKupanja", this.brojKupanja);
        if ((this.brojKupanja >= 20) && (this.brojKupanja<30))
        {
            int AchievementIndex = 42;
            if (this.gplayKontrola != null)
            {
                this.gplayKontrola.OtkljucajAch(AchievementIndex, 100.0);
            }
        }
        else if ((this.brojKupanja >= 30) && (this.brojKupanja < 40))
        {
            int AchievementIndex = 43;
            if (this.gplayKontrola != null)
            {
                this.gplayKontrola.OtkljucajAch(AchievementIndex, 100.0);
            }
        }
        else if ((this.brojKupanja >= 40) && (this.brojKupanja < 50))
        {
            int AchievementIndex = 44;
            if (this.gplayKontrola != null)
            {
                this.gplayKontrola.OtkljucajAch(AchievementIndex, 100.0);
            }
        }
    
    }

    /// <summary>
    /// Two bands under key BrojVezbanjaTegovi: 10 to 19 gives 45 and 20 to 29 gives 46. From 30 on,
    /// nothing is reported.
    /// </summary>
    public void VezbaoSaTegovima()
    {
        this.brojvezbanjaTegova++;
        PlayerPrefs.SetInt("BrojVezbanjaTegovi", this.brojvezbanjaTegova);

        if ((this.brojvezbanjaTegova >= 10) && (this.brojvezbanjaTegova < 20))
        {
            int AchievementIndex = 45;
            if (this.gplayKontrola != null)
            {
                this.gplayKontrola.OtkljucajAch(AchievementIndex, 100.0);
            }
        }
        else if ((this.brojvezbanjaTegova >= 20) && (this.brojvezbanjaTegova < 30))
        {
            int AchievementIndex = 46;
            if (this.gplayKontrola != null)
            {
                this.gplayKontrola.OtkljucajAch(AchievementIndex, 100.0);
            }
        }


    }

    /// <summary>
    /// Two bands under key BrojVezbanjaLoptice: 10 to 19 gives 47 and 20 to 29 gives 48. From 30
    /// on, nothing is reported.
    /// </summary>
    public void VezbaoSaLopticama()
    {
        this.brojvezbanjaLoptice++;
        PlayerPrefs.SetInt("BrojVezbanjaLoptice", this.brojvezbanjaLoptice);

        if ((this.brojvezbanjaLoptice >= 10) && (this.brojvezbanjaLoptice < 20))
        {
            int AchievementIndex = 47;
            if (this.gplayKontrola != null)
            {
                this.gplayKontrola.OtkljucajAch(AchievementIndex, 100.0);
            }
        }
        else if ((this.brojvezbanjaLoptice >= 20) && (this.brojvezbanjaLoptice < 30))
        {
            int AchievementIndex = 48;
            if (this.gplayKontrola != null)
            {
                this.gplayKontrola.OtkljucajAch(AchievementIndex, 100.0);
            }
        }


    }

    /// <summary>
    /// One-shot report of index 49, the highest index used in this class, with nothing stored.
    /// </summary>
    public void PostaviHalloweenKrevet()
    {
        int AchievementIndex = 49;
        if (this.gplayKontrola != null)
        {
            this.gplayKontrola.OtkljucajAch(AchievementIndex, 100.0);
        }


    }

}
