/*
 * Handles the unlock panel's play button. It shows a rewarded video, returns from gameplay to the
 * toys screen with the buttons enabled, makes level 9 current, saves that change through Save, and
 * then destroys the panel holder.
 */
using UnityEngine;
using UnityEngine.UI;

public class unlocklevel9panelScript : MonoBehaviour
{
    public GameObject _buttons;
    public GameObject toyHolder;
    public GameObject restartScript;
    public GameObject gameplay;
    public GameObject toys;
    public GameObject[] lvl;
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
        // Indices are zero-based, so lvl[7] is level 8 and lvl[8] is level 9. The tags are set
        // before saveCurrent runs so that it writes the new states. The ad call comes first and
        // does not wait for the video to finish.
        lvl[7].tag = "unlocked";
        lvl[8].tag = "current";
        toys.SetActive(true);
        lvl[8].SetActive(true);
        lvl[7].SetActive(false);
        saveUnlocked.GetComponent<Save>().saveCurrent();
        Destroy(destroythisGOholder);
    }
}
