using System.Collections;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Unlocks level 6 on the map once every toy in lvl5Toys carries the "colored" tag; all references
/// are assigned in the Inspector.
/// </summary>
public class UnlockLevel6 : MonoBehaviour
{
    private int lvl2;
    public GameObject[] lvl5Toys; //list to iterate
    public GameObject lvl6MapLock;
    public GameObject level6ToysTag;
    public GameObject unlocklvl6Panel;
    public GameObject saveUnlocked;
    public Button buttonClicker;

    public GameObject buttonsClose;
    

    //launch this function when will be ready to unlock the next level
    public void unlockLevel6()
    {
        checkColoredlvl1();
        // The count must be exactly 12, so an array holding more than twelve coloured toys never
        // unlocks.
        if (lvl2 == 12)
        {
            StartCoroutine(delay());
        }
    }

    //function to iterate the toys of level and count the colored ones
    void checkColoredlvl1()
    {
        // The count is reset on every check, so repeated calls never add up across checks.
        lvl2 = 0;
        for (int i = 0; i < lvl5Toys.Length; i++)
        {
            // The tag comparison is exact and case-sensitive; a null entry in the array throws
            // here.
            if (lvl5Toys[i].tag == "colored")
            {
                lvl2++;
            }
        }
    }
    //timing effect when unlocking the level
    IEnumerator delay()
    {
        // The first sound plays 1 s after the call and the stars at 1.0, 1.5 and 2.0 s.
        yield return new WaitForSeconds(1f);
        SoundManagerScript.Playsound("unlock");
        buttonsClose.SetActive(false);
        lvl6MapLock.SetActive(false);
        level6ToysTag.tag = "unlocked";
        unlocklvl6Panel.SetActive(true);
        buttonClicker.interactable = false;
        // Saving runs only after the lock, tag and button changes above.
        saveUnlocked.GetComponent<Save>().saveCurrent();
        SoundManagerScript.Playsound("stars");
        yield return new WaitForSeconds(0.5f);
        SoundManagerScript.Playsound("stars");
        yield return new WaitForSeconds(0.5f);
        SoundManagerScript.Playsound("stars");
    }
    
}
