/*
 * Drives the egg-tapping loop: each call to _openEgg hides the next visible egg layer and plays a
 * sound. At fixed steps it also spawns a toy, calls the Save component's twelve level methods,
 * refreshes the progress bar, runs a level unlock and counts toward an interstitial ad. The eggs
 * array is an ordered sequence: eggs[0] through eggs[7] are tapped away, and eggs[8] is shown
 * between the seventh and eighth taps. restart reactivates the layers and _spawneggs recolors
 * them, which PlayButton calls in that order. The tags and active state of the currentLevel
 * objects select the toy set and the level to unlock.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ButtonEggClicker : MonoBehaviour
{
    public GameObject[] eggs;
    public GameObject toyHolder;
    public float zoomSize;
    public GameObject spawnEggsScript;
    public GameObject spawnToyScript;
    public GameObject _buttons;
    public Button _button;
    public GameObject saveScript;
    public AdManager adManager;

    public GameObject[] currentLevel;
    public GameObject gameplay;
    /// <summary>
    /// Counts finished eggs toward the next interstitial; it starts at zero and is reset after an
    /// ad is shown.
    /// </summary>
    private int clickCount;
    public GameObject animScript;
    public GameObject progressBar;

    public void _openEgg()
    {
            
        // The else-if chain acts only on the lowest-index active egg, so each tap hides exactly
        // one layer and the sequence advances in index order.
        if (eggs[0].activeSelf)
        {

            SoundManagerScript.Playsound("eggCrack");
            // The button group is hidden on the first tap and only comes back through the delay
            // coroutine after the last tap.
            _buttons.SetActive(false);
            eggs[0].SetActive(false);

        }
        else if (eggs[1].activeSelf)
        {
            SoundManagerScript.Playsound("eggCrack");
            eggs[1].SetActive(false);

        }
        else if (eggs[2].activeSelf)
        {
            SoundManagerScript.Playsound("eggCrack");
            eggs[2].SetActive(false);

        }
        else if (eggs[3].activeSelf)
        {
            SoundManagerScript.Playsound("eggCrack");
            eggs[3].SetActive(false);

        }
        else if (eggs[4].activeSelf)
        {
            SoundManagerScript.Playsound("eggCrack");
            eggs[4].SetActive(false);

        }
        else if (eggs[5].activeSelf)
        {
            SoundManagerScript.Playsound("eggCrack");
            eggs[5].SetActive(false);

        }
        else if (eggs[6].activeSelf)
        {
            SoundManagerScript.Playsound("eggCrack");
            // eggs[8] is turned on here and turned off again on the next tap; restart never
            // reactivates it.
            eggs[8].SetActive(true);
            eggs[6].SetActive(false);

            _spawnToys();        
            
            gameplay.tag = "unlocked";

        }
        else if (eggs[7].activeSelf)
        {
            SoundManagerScript.Playsound("swoosh");
            // The final tap saves, refreshes the bar, plays the zoom animation, re-shows the
            // buttons after one second, checks for a level unlock and advances the ad counter.
            save();    
            eggs[7].SetActive(false);
            eggs[8].SetActive(false);
            this.progressBar.GetComponent<progressBar>()._progressBar();
         
            playRandomAnimation.anim.Play("zoom");

            StartCoroutine(delay());
            StartCoroutine(closeButton());
            showInterstitialAD();


        }
        else if (!eggs[7].activeSelf)
        {
            if (_buttons.activeSelf)
            {
                SoundManagerScript.Playsound("spin");
                animScript.GetComponent<playRandomAnimation>().RandomAnim();

            }

            

        }

        
        
    }

    /// <summary>
    /// Reactivates eggs[0] through eggs[7], so the array needs at least eight entries; eggs[8]
    /// keeps whatever state it has.
    /// </summary>
    public void restart()
        {

        for (int i = 0; i < 8; i++)
        {
            eggs[i].SetActive(true);
        }

        }
    public void _spawneggs() {
        spawnEggsScript.GetComponent<SpawnRandomEgg>()._SpawnRandomEgg();    
    }
    /// <summary>
    /// Every entry tagged "current" whose name is lvl1 to lvl12 triggers that level's spawn method,
    /// so two current levels would spawn two toys; a current entry with any other name spawns
    /// nothing.
    /// </summary>
    public void _spawnToys()
    {
          for (int i = 0; i <= currentLevel.Length -1; i++)
            {
            if (currentLevel[i].tag == "current" && currentLevel[i].name == "lvl1")
    {
                spawnToyScript.GetComponent<SpawnRandomToy>().SpawnToylvl1();
            }
            else if (currentLevel[i].tag == "current" && currentLevel[i].name == "lvl2")
    {
                spawnToyScript.GetComponent<SpawnRandomToy>().SpawnToylvl2();
            }
            else if (currentLevel[i].tag == "current" && currentLevel[i].name == "lvl3")
            {
                spawnToyScript.GetComponent<SpawnRandomToy>().SpawnToylvl3();
            }
            else if (currentLevel[i].tag == "current" && currentLevel[i].name == "lvl4")
            {
                spawnToyScript.GetComponent<SpawnRandomToy>().SpawnToylvl4();
            }
            else if (currentLevel[i].tag == "current" && currentLevel[i].name == "lvl5")
            {
                spawnToyScript.GetComponent<SpawnRandomToy>().SpawnToylvl5();
            }
            else if (currentLevel[i].tag == "current" && currentLevel[i].name == "lvl6")
            {
                spawnToyScript.GetComponent<SpawnRandomToy>().SpawnToylvl6();
            }
            else if (currentLevel[i].tag == "current" && currentLevel[i].name == "lvl7")
            {
                spawnToyScript.GetComponent<SpawnRandomToy>().SpawnToylvl7();
            }
            else if (currentLevel[i].tag == "current" && currentLevel[i].name == "lvl8")
            {
                spawnToyScript.GetComponent<SpawnRandomToy>().SpawnToylvl8();
            }
            else if (currentLevel[i].tag == "current" && currentLevel[i].name == "lvl9")
            {
                spawnToyScript.GetComponent<SpawnRandomToy>().SpawnToylvl9();
            }
            else if (currentLevel[i].tag == "current" && currentLevel[i].name == "lvl10")
            {
                spawnToyScript.GetComponent<SpawnRandomToy>().SpawnToylvl10();
            }
            else if (currentLevel[i].tag == "current" && currentLevel[i].name == "lvl11")
            {
                spawnToyScript.GetComponent<SpawnRandomToy>().SpawnToylvl11();
            }
            else if (currentLevel[i].tag == "current" && currentLevel[i].name == "lvl12")
            {
                spawnToyScript.GetComponent<SpawnRandomToy>().SpawnToylvl12();
            }
        }
    }
        

    /// <summary>
    /// Unlocks at most one level per call. It finds the first index N from 1 to 11 where
    /// currentLevel[N] is tagged "locked" and currentLevel[N-1] is active, then calls the matching
    /// unlock component on this object. Example: with level 1 active and level 2 locked,
    /// UnlockLevel2 runs even if later levels are also locked. currentLevel needs at least twelve
    /// entries.
    /// </summary>
    IEnumerator closeButton()
    {
           
            yield return new WaitForSeconds(0f);    
        if (currentLevel[1].tag == "locked" && currentLevel[0].activeSelf == true)
        {
            this.GetComponent<UnlockLevel2>().unlockLevel2();
        }
        else if (currentLevel[2].tag == "locked" && currentLevel[1].activeSelf == true)
        {
            this.GetComponent<UnlockLevel3>().unlockLevel3();
        }
        else if (currentLevel[3].tag == "locked" && currentLevel[2].activeSelf == true)
        {
            this.GetComponent<UnlockLevel4>().unlockLevel4();
        }
        else if (currentLevel[4].tag == "locked" && currentLevel[3].activeSelf == true)
        {
            this.GetComponent<UnlockLevel5>().unlockLevel5();
        }
        else if (currentLevel[5].tag == "locked" && currentLevel[4].activeSelf == true)
        {
            this.GetComponent<UnlockLevel6>().unlockLevel6();
        }
        else if (currentLevel[6].tag == "locked" && currentLevel[5].activeSelf == true)
        {
            this.GetComponent<UnlockLevel7>().unlockLevel7();
        }
        else if (currentLevel[7].tag == "locked" && currentLevel[6].activeSelf == true)
        {
            this.GetComponent<UnlockLevel8>().unlockLevel8();
        }
        else if (currentLevel[8].tag == "locked" && currentLevel[7].activeSelf == true)
        {
            this.GetComponent<UnlockLevel9>().unlockLevel9();
        }
        else if (currentLevel[9].tag == "locked" && currentLevel[8].activeSelf == true)
        {
            this.GetComponent<UnlockLevel10>().unlockLevel10();
        }
        else if (currentLevel[10].tag == "locked" && currentLevel[9].activeSelf == true)
        {
            this.GetComponent<UnlockLevel11>().unlockLevel11();
        }
        else if (currentLevel[11].tag == "locked" && currentLevel[10].activeSelf == true)
        {
            this.GetComponent<UnlockLevel12>().unlockLevel12();
        }

    }

    /// <summary>
    /// Each of the twelve level save methods is called on the Save component, whichever level is
    /// current.
    /// </summary>
    void save()
    {
        saveScript.GetComponent<Save>().saveLevel1();
        saveScript.GetComponent<Save>().saveLevel2();
        saveScript.GetComponent<Save>().saveLevel3();
        saveScript.GetComponent<Save>().saveLevel4();
        saveScript.GetComponent<Save>().saveLevel5();
        saveScript.GetComponent<Save>().saveLevel6();
        saveScript.GetComponent<Save>().saveLevel7();
        saveScript.GetComponent<Save>().saveLevel8();
        saveScript.GetComponent<Save>().saveLevel9();
        saveScript.GetComponent<Save>().saveLevel10();
        saveScript.GetComponent<Save>().saveLevel11();
        saveScript.GetComponent<Save>().saveLevel12();
    }

    /// <summary>
    /// Waits one second before showing the buttons, so they reappear after the zoom animation has
    /// started.
    /// </summary>
    IEnumerator delay()
    {
        yield return new WaitForSeconds(1);
        _buttons.SetActive(true);
        

    }

    /// <summary>
    /// Shows an interstitial on every thirteenth call. Calls that find clickCount from 0 to 11 only
    /// increment it, and the call that finds 12 shows the ad and resets it to zero.
    /// </summary>
    void showInterstitialAD()
    {
        if (clickCount <= 11)
        {
            clickCount += 1;
            
        }
        else if(clickCount ==12)
        {
            adManager.ShowInterstitial();
            clickCount = 0;
        }
    }
}
