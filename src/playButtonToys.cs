/*
 * Starts a level from the toys screen. It counts colored items for the progress bar, tags gameplay
 * "locked", resets and respawns the eggs, shows gameplay, and hides every button. The toy holder
 * is reset to a scale of 256, which unlocklevel9panelScript also uses.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class playButtonToys : MonoBehaviour
{
    public GameObject toys, gameplay, buttonEggClicker, toyHolder, allButtons, progressBar;


    public void _playButton()
    {
        progressBar.GetComponent<progressBar>().CountColoredforNewLevel();
        gameplay.tag = "locked";
        SoundManagerScript.Playsound("click2");
        toys.SetActive(false);
        gameplay.SetActive(true);
        toyHolder.transform.localScale = new Vector3(256, 256, 256);
        buttonEggClicker.GetComponent<ButtonEggClicker>().restart();
        buttonEggClicker.GetComponent<ButtonEggClicker>()._spawneggs();
        allButtons.SetActive(false);
    }



}
