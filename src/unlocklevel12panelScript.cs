/*
 * Requests a rewarded video and, without waiting on it, restores the egg clicker and toys view. It
 * then retags button 10 as "unlocked" and button 11 as "current", swaps which of the two is shown,
 * calls Save and destroys the panel holder.
 */
using UnityEngine;
using UnityEngine.UI;

public class unlocklevel12panelScript : MonoBehaviour
{
    public GameObject _buttons;
    public GameObject toyHolder;
    public GameObject restartScript;
    public GameObject gameplay;
    public GameObject toys;
    public GameObject[] LevelButtons;
    public Button _buttonEggClicker;
    public GameObject destroythisGOholder;
    public GameObject saveUnlocked;
    public AdManager adManager;

    public void playButtonOnUnlockPanel()
    {
        adManager.ShowRewardedVideo();
        SoundManagerScript.Playsound("click2");
        toyHolder.transform.localScale = new Vector3(256, 256, 256);
        _buttons.SetActive(true);
        _buttonEggClicker.interactable = true;
        restartScript.GetComponent<ButtonEggClicker>().restart();
        gameplay.SetActive(false);
        LevelButtons[10].tag = "unlocked";
        LevelButtons[11].tag = "current";
        toys.SetActive(true);
        LevelButtons[11].SetActive(true);
        LevelButtons[10].SetActive(false);
        saveUnlocked.GetComponent<Save>().saveCurrent();
        // Unity defers Destroy to the end of the frame, and because it is the last step, every
        // change above is already made.
        Destroy(destroythisGOholder);
    }
}
