/*
 * Unlocks level 10 once exactly twelve objects in lvl9Toys carry the "colored" tag: after a
 * one-second wait it hides the map lock and close buttons, retags level10ToysTag, shows the unlock
 * panel, disables buttonClicker, saves, then plays three star sounds.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class UnlockLevel10 : MonoBehaviour
{
    int lvl2;
    public GameObject[] lvl9Toys;
    public GameObject lvl10MapLock;
    public GameObject level10ToysTag;
    public GameObject unlocklvl10Panel;
    public GameObject saveUnlocked;
    public Button buttonClicker;
    public GameObject buttonsClose;
    
    public void unlockLevel10()
    {
        checkColoredlvl1();
        // The match is exact, so with eleven colored toys nothing happens.
        if (lvl2 == 12)
        {
            StartCoroutine(delay());

        }
    }

    private void checkColoredlvl1()
    {
        // Reset first so each call recounts from zero instead of adding to the last count.
        lvl2 = 0;
        for (int i = 0; i < lvl9Toys.Length; i++)
        {
            if (lvl9Toys[i].tag == "colored")
            {
                lvl2++;
            }
        }
    }

    System.Collections.IEnumerator delay()
    {
        yield return new WaitForSeconds(1);

        SoundManagerScript.Playsound("unlock");
        buttonsClose.SetActive(false);
        lvl10MapLock.SetActive(false);
        level10ToysTag.tag = "unlocked";
        unlocklvl10Panel.SetActive(true);
        buttonClicker.interactable = false;
        saveUnlocked.GetComponent<Save>().saveCurrent();

        // The stars sound plays three times, half a second apart, after the panel is shown.
        SoundManagerScript.Playsound("stars");
        yield return new WaitForSeconds(0.5f);
        SoundManagerScript.Playsound("stars");
        yield return new WaitForSeconds(0.5f);
        SoundManagerScript.Playsound("stars");



    }
}
