/*
 * Unlocks and opens the level at LevelButtons[2]. Start hides lockObject only when exactly twelve
 * PreviousLevelToys carry "colored". _lvl3Button hides the map, shows toys and Levels, moves the
 * "current" tag to index 2 and calls saveCurrent on currentLevelLoad's Save component.
 */
using UnityEngine;

public class Level3Button : MonoBehaviour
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
    public void _lvl3Button()
    {
        

        SoundManagerScript.Playsound("click2");
        map.SetActive(false);
        toys.SetActive(true);
        Levels.SetActive(true);

        // Demotion runs before promotion, so index 2 ends current even if it already was, and no
        // other button keeps "current".
        for (int i = 0; i < LevelButtons.Length; i++)
        {
            if (LevelButtons[i].tag == "current")
            {
                LevelButtons[i].tag = "unlocked";
                LevelButtons[i].SetActive(false);
            }
        }
        LevelButtons[2].tag = "current";
        LevelButtons[2].SetActive(true);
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
