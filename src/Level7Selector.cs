/*
 * Counts "colored" toys at Start and hides the lock object only when the count is exactly 12. The
 * handler switches from the map to the toys and levels, turns any current button into an unlocked
 * hidden one, tags button 7 as current and saves.
 */
using UnityEngine;

public class Level7Selector : MonoBehaviour
{
    public GameObject map, toys, Levels;
    public GameObject[] LevelButtons,Level7Toys;
    int c;
    public GameObject lockObject;
    public GameObject currentLevelLoad;
    // Start is called before the first frame update
    void Start()
    {
        checkColored();
    }

    public void _lvl8Button()
    {
        SoundManagerScript.Playsound("click2");
        map.SetActive(false);
        toys.SetActive(true);
        Levels.SetActive(true);
        for (int i = 0; i < LevelButtons.Length; i++)
        {
            // This loop must come before index 7 is set; otherwise the new current button would be
            // demoted and hidden again.
            if (LevelButtons[i].tag == "current")
            {
                LevelButtons[i].tag = "unlocked";
                LevelButtons[i].SetActive(false);
            }
        }
        LevelButtons[7].tag = "current";
        LevelButtons[7].SetActive(true);
        currentLevelLoad.GetComponent<Save>().saveCurrent();
    }
    void checkColored()
    {
        c = 0;
        for (int i = 0; i < Level7Toys.Length; i++)
        {
            if (Level7Toys[i].tag == "colored")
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
