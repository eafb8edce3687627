/*
 * Unlocks and opens the level at LevelButtons[3]. Start hides lockObject only when exactly twelve
 * PreviousLevelToys are tagged "colored". _lvl4Button swaps the map for toys and Levels, demotes
 * any "current" button to a hidden "unlocked" one, promotes index 3 and calls saveCurrent.
 */
using UnityEngine;

public class Level4Button : MonoBehaviour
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
    public void _lvl4Button()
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
        // LevelButtons needs at least four entries; with fewer, this index throws and saveCurrent
        // is never reached.
        LevelButtons[3].tag = "current";
        LevelButtons[3].SetActive(true);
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
