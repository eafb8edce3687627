/*
 * Starts a new egg. It plays the "small" animation and a click sound, resets the toy holder scale
 * to 256, reactivates the egg layers, gives them a new random color and hides the button group.
 */
using UnityEngine;

public class PlayButton : MonoBehaviour
{
    public GameObject buttonEggClicker;
    public GameObject toyHolder;
    public GameObject allButtons;
   public void playButton()
    {
        
        playRandomAnimation.anim.Play("small");
        SoundManagerScript.Playsound("click2");
        toyHolder.transform.localScale = new Vector3(256f, 256f, 256f);
        buttonEggClicker.GetComponent<ButtonEggClicker>().restart();
        buttonEggClicker.GetComponent<ButtonEggClicker>()._spawneggs();
        allButtons.SetActive(false);
    }
}
