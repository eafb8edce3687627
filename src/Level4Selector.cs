/*
 * Counts the toys tagged "colored" once, at Start, and hides the lock object only when exactly 12
 * of them are; the count is not taken again here. The button handler swaps the map for the toy and
 * level views, hands the "current" tag to button 4 and asks Save to store that state.
 */
using UnityEngine;
using UnityEngine.UI;

public class Level4Selector : MonoBehaviour
{
    public GameObject map, toys, Levels;
    public GameObject[] LevelButtons,Level4Toys;
    int c;
    public GameObject lockObject;
    public GameObject currentLevelLoad;
    // Start is called before the first frame update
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
            // This runs before index 4 is tagged so that only one button ends up "current".
            if (LevelButtons[i].tag == "current")
            {
                LevelButtons[i].tag = "unlocked";
                LevelButtons[i].SetActive(false);
            }
        }
        LevelButtons[4].tag = "current";
        LevelButtons[4].SetActive(true);

        currentLevelLoad.GetComponent<Save>().saveCurrent();
    }
    void checkColored()
    {
        c = 0;
        for (int i = 0; i < Level4Toys.Length; i++)
        {
            if (Level4Toys[i].tag == "colored")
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
