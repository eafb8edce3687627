/*
 * Hides the lock object at Start when exactly 12 toys carry the "colored" tag; the count is not
 * refreshed afterwards. The handler swaps the map for the toy and level views, moves "current" to
 * button 8, shows that button and asks Save to store the state.
 */
using UnityEngine;

public class Level8Selector : MonoBehaviour
{
    public GameObject map, toys, Levels;
    public GameObject[] LevelButtons,Level8Toys;
    int c;
    public GameObject lockObject;
    public GameObject currentLevelLoad;
    // Start is called before the first frame update
    void Start()
    {
        checkColored();
    }

    public void _lvl9Button()
    {
        SoundManagerScript.Playsound("click2");
        map.SetActive(false);
        toys.SetActive(true);
        Levels.SetActive(true);
        for (int i = 0; i < LevelButtons.Length; i++)
        {
            // Every button tagged "current" is demoted here, so button 8 is the only one left with
            // that tag.
            if (LevelButtons[i].tag == "current")
            {
                LevelButtons[i].tag = "unlocked";
                LevelButtons[i].SetActive(false);
            }
        }
        LevelButtons[8].tag = "current";
        LevelButtons[8].SetActive(true);
        currentLevelLoad.GetComponent<Save>().saveCurrent();
    }
    void checkColored()
    {
        c = 0;
        for (int i = 0; i < Level8Toys.Length; i++)
        {
            if (Level8Toys[i].tag == "colored")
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
