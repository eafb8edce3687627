/*
 * Unlocks and opens the level at LevelButtons[9]. Start hides lockObject only when exactly twelve
 * PreviousLevelToys carry the "colored" tag. _lvl10Button swaps the map for toys and Levels, makes
 * LevelButtons[9] the current button and calls saveCurrent on currentLevelLoad's Save component.
 */
using UnityEngine;

public class Level10Button : MonoBehaviour
{
    public GameObject map;
    public GameObject toys;
    public GameObject Levels;
    public GameObject[] LevelButtons;
    public GameObject[] PreviousLevelToys;
    private int c;
    public GameObject lockObject;
    public GameObject currentLevelLoad;

    void Start()
    {
        checkColored();
    }
    public void _lvl10Button()
    {
        

        SoundManagerScript.Playsound("click2");
        map.SetActive(false);
        toys.SetActive(true);
        Levels.SetActive(true);

        // Any "current" button is demoted to a hidden "unlocked" one before index 9 is promoted.
        // If index 9 was already current, it ends current and active again.
        for (int i = 0; i < LevelButtons.Length; i++)
        {
            if (LevelButtons[i].tag == "current")
            {
                LevelButtons[i].tag = "unlocked";
                LevelButtons[i].SetActive(false);
            }
        }
        LevelButtons[9].tag = "current";
        LevelButtons[9].SetActive(true);
        currentLevelLoad.GetComponent<Save>().saveCurrent();

    }

    void checkColored()
    {
        c = 0;

        for (int i = 0; i < PreviousLevelToys.Length; i++)
        {
            if (PreviousLevelToys[i].tag == "colored")
            {
                c++;
            }
        }
        if (c == 12)
        {
            lockObject.SetActive(false);
        }
    }
       
}
