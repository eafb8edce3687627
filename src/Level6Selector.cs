/*
 * Hides the lock object at Start once exactly 12 level toys are tagged "colored"; the check
 * happens only that once. The button handler leaves the map for the toy and level views, moves the
 * "current" tag to button 6 and has Save record it.
 */
using UnityEngine;

public class Level6Selector : MonoBehaviour
{
    public GameObject map, toys, Levels;
    public GameObject[] LevelButtons,Level6Toys;
    int c;
    public GameObject lockObject;
    public GameObject currentLevelLoad;
    // Start is called before the first frame update
    void Start()
    {
        checkColored();
    }

    public void _lvl7Button()
    {
        SoundManagerScript.Playsound("click2");
        map.SetActive(false);
        toys.SetActive(true);
        Levels.SetActive(true);
        for (int i = 0; i < LevelButtons.Length; i++)
        {
            // For example, if button 3 was current, it becomes "unlocked" and hidden, and then
            // button 6 takes the tag below.
            if (LevelButtons[i].tag == "current")
            {
                LevelButtons[i].tag = "unlocked";
                LevelButtons[i].SetActive(false);
            }
        }
        LevelButtons[6].tag = "current";
        LevelButtons[6].SetActive(true);
        currentLevelLoad.GetComponent<Save>().saveCurrent();
    }
    void checkColored()
    {
        c = 0;
        for (int i = 0; i < Level6Toys.Length; i++)
        {
            if (Level6Toys[i].tag == "colored")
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
