/*
 * Unlocks and opens the level at LevelButtons[11]. In Start, lockObject is hidden only when
 * exactly twelve PreviousLevelToys are tagged "colored". The button handler swaps the map for toys
 * and Levels, moves the "current" tag to index 11 and calls saveCurrent on currentLevelLoad.
 */
using UnityEngine;

public class Level12Button : MonoBehaviour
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
    public void _lvl12Button()
    {
        

        SoundManagerScript.Playsound("click2");
        map.SetActive(false);
        toys.SetActive(true);
        Levels.SetActive(true);
        
        for (int i = 0; i < LevelButtons.Length; i++)
        {
            if (LevelButtons[i].tag == "current")
            {
                LevelButtons[i].tag = "unlocked";
                LevelButtons[i].SetActive(false);
            }
        }

        // LevelButtons needs at least twelve entries; with fewer, index 11 is out of range and the
        // handler throws before saving.
        LevelButtons[11].tag = "current";
        LevelButtons[11].SetActive(true);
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
