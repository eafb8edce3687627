/*
 * Opens the level at LevelButtons[0], with no lock check. It hides the map, shows toys and Levels,
 * demotes any "current" button to a hidden "unlocked" one, makes index 0 current and visible, then
 * calls saveCurrent on saveLevel1's Save component.
 */
using UnityEngine;

public class Level1Button : MonoBehaviour
{
    public GameObject map;
    public GameObject toys;
    public GameObject Levels;
    public GameObject[] LevelButtons;
    public GameObject saveLevel1;
    public void _lvl1Button()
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
        LevelButtons[0].tag = "current";
        LevelButtons[0].SetActive(true);
        saveLevel1.GetComponent<Save>().saveCurrent();
    }

}
