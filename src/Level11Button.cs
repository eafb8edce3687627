/*
 * Unlocks and opens the level at LevelButtons[10]. Start hides lockObject only when exactly twelve
 * PreviousLevelToys are tagged "colored". _lvl11Button hides the map, shows toys and Levels,
 * demotes the old current button and promotes index 10. It then calls saveCurrent on
 * currentLevelLoad.
 */
using UnityEngine;

public class Level11Button : MonoBehaviour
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
    public void _lvl11Button()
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
        LevelButtons[10].tag = "current";
        LevelButtons[10].SetActive(true);
        currentLevelLoad.GetComponent<Save>().saveCurrent();

    }

    void checkColored()
    {
        // The count starts again from zero and is checked only from Start, so the lock's state is
        // fixed when the component starts.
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
