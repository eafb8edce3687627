/*
 * Handles the play button on an unlock panel. It requests a rewarded video without checking any
 * result, resets the toy holder scale and the egg clicker, and leaves gameplay for the toys view.
 * It then moves the "current" tag from button 8 to button 9, saves, and destroys the panel holder.
 */
using UnityEngine;
using UnityEngine.UI;

public class unlocklevel10panelScript : MonoBehaviour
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
        LevelButtons[8].tag = "unlocked";
        LevelButtons[9].tag = "current";
        toys.SetActive(true);
        LevelButtons[9].SetActive(true);
        LevelButtons[8].SetActive(false);
        // This is called after the tags change, so at this point button 9 is already "current" and
        // button 8 is "unlocked".
        saveUnlocked.GetComponent<Save>().saveCurrent();
        Destroy(destroythisGOholder);
    }
}
