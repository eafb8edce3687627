using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

/// <summary>
/// Unlocks level 2 on the map once every toy in lvl1Toys carries the "colored" tag; all references
/// are assigned in the Inspector.
/// </summary>
public class UnlockLevel2 : MonoBehaviour
{
    private int lvl1;
    public GameObject[] lvl1Toys; //list to iterate
    public GameObject lvl2MapLock;
    public GameObject level2ToysTag;
    public GameObject unlocklvl2Panel;
    public GameObject saveUnlocked;
    public Button buttonClicker;

    public GameObject buttonsClose;




    //launch this function when will be ready to unlock the next level
    public void unlockLevel2()
    {
        checkColoredlvl1();
        // The count must be exactly 12; any other total leaves level 2 locked.
        if (lvl1 == 12)
        {
            // The close buttons are hidden at once, during the 1 s wait, and are set inactive
            // again inside the coroutine.
            buttonsClose.SetActive(false);
            StartCoroutine(delay());
            
            
        }
    }

    //function to iterate the toys of level and count the colored ones
    void checkColoredlvl1()
    {
        // The count is reset on every check, so repeated calls never add up across checks.
        lvl1 = 0;
        for (int i = 0; i < lvl1Toys.Length; i++)
        {
            // The tag comparison is exact and case-sensitive; a null entry in the array throws
            // here.
            if (lvl1Toys[i].tag == "colored")
            {
                lvl1++;
            }
        }
    }

    //timing effect when unlocking the level
    IEnumerator delay()
    {
        // The stars play at 1.0, 1.5 and 2.0 s after the call.
        yield return new WaitForSeconds(1f);
        SoundManagerScript.Playsound("unlock");
        unlocklvl2Panel.SetActive(true);
        
        buttonsClose.SetActive(false);
        lvl2MapLock.SetActive(false);
        level2ToysTag.tag = "unlocked";
        buttonClicker.interactable = false;
        saveUnlocked.GetComponent<Save>().saveCurrent();
        SoundManagerScript.Playsound("stars");
        yield return new WaitForSeconds(0.5f);
        SoundManagerScript.Playsound("stars");
        yield return new WaitForSeconds(0.5f);
        SoundManagerScript.Playsound("stars");
    }


}
