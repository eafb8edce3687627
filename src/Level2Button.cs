/*
 * Unlocks and opens the level at LevelButtons[1]. Start runs checkColored once and hides
 * lockObject only when exactly twelve PreviousLevelToys are tagged "colored". _lvl2Button swaps
 * the map for toys and Levels, demotes any "current" button to a hidden "unlocked" one, makes
 * index 1 current and visible, and calls saveCurrent.
 */
using UnityEngine;

public class Level2Button : MonoBehaviour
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
    public void _lvl2Button()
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
        LevelButtons[1].tag = "current";
        LevelButtons[1].SetActive(true);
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
        // The count must equal twelve exactly. Example: with eleven colored toys, c is 11 and the
        // lock stays shown.
        if (c == 12)
        {
            lockObject.SetActive(false);
        }
    }

}
