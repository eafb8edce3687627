/*
 * Hides the lock object at Start if exactly 12 of the level toys are tagged "colored". The public
 * handler hides the map, shows the toys and levels, demotes whichever button was "current", makes
 * button 5 the current one and then calls Save.
 */
using UnityEngine;

public class Level5Selector : MonoBehaviour
{
    public GameObject map, toys, Levels;
    public GameObject[] LevelButtons,Level5Toys;
    int c;
    public GameObject lockObject;
    public GameObject currentLevelLoad;
    // Start is called before the first frame update
    void Start()
    {
        checkColored();
    }

    public void _lvl6Button()
    {
        SoundManagerScript.Playsound("click2");
        map.SetActive(false);
        toys.SetActive(true);
        Levels.SetActive(true);
        for (int i = 0; i < LevelButtons.Length; i++)
        {
            // Demoting first matters: tagging index 5 before this loop would let the loop demote
            // and hide it again.
            if (LevelButtons[i].tag == "current")
            {
                LevelButtons[i].tag = "unlocked";
                LevelButtons[i].SetActive(false);
            }
        }
        LevelButtons[5].tag = "current";
        LevelButtons[5].SetActive(true);
        currentLevelLoad.GetComponent<Save>().saveCurrent();
    }
    void checkColored()
    {
        c = 0;
        for (int i = 0; i < Level5Toys.Length; i++)
        {
            if (Level5Toys[i].tag == "colored")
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
