/*
 * Pressing play on this unlock panel requests a rewarded video, resets the toy holder and egg
 * clicker, and switches from gameplay to the toys. It then tags button 2 "unlocked" and button 3
 * "current", shows only button 3, saves, and destroys the holder.
 */
using UnityEngine;
using UnityEngine.UI;

public class unlocklevel4panelScript : MonoBehaviour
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
        LevelButtons[2].tag = "unlocked";
        LevelButtons[3].tag = "current";
        toys.SetActive(true);
        LevelButtons[3].SetActive(true);
        LevelButtons[2].SetActive(false);
        saveUnlocked.GetComponent<Save>().saveCurrent();
        // This comes last because Unity performs the destruction at the end of the frame, after
        // every step above has run.
        Destroy(destroythisGOholder);
    }
}
