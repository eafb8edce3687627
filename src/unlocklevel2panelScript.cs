/*
 * Runs when the unlock panel's play button is pressed. It requests a rewarded video, resets the
 * toy holder and egg clicker, and returns from gameplay to the toys. It then moves "current" from
 * button 0 to button 1, saves, and destroys the panel holder.
 */
using UnityEngine;
using UnityEngine.UI;

public class unlocklevel2panelScript : MonoBehaviour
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
        toyHolder.transform.localScale = new Vector3(256, 256,256);
        _buttons.SetActive(true);
        _buttonEggClicker.interactable = true;
        restartScript.GetComponent<ButtonEggClicker>().restart();
        gameplay.SetActive(false);
        LevelButtons[0].tag = "unlocked";
        LevelButtons[1].tag = "current";
        toys.SetActive(true);
        LevelButtons[1].SetActive(true);
        LevelButtons[0].SetActive(false);
        // This is called only after both tags change, so button 1 is already marked current when
        // it runs.
        saveUnlocked.GetComponent<Save>().saveCurrent();
        Destroy(destroythisGOholder);
    }
}
