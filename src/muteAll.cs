/*
 * Switches all sound on or off and greys out or restores every mute button and its music icon
 * together. The tag on buttons[1] decides the direction, so the array needs at least two entries.
 */
using UnityEngine;
using UnityEngine.UI;

public class muteAll : MonoBehaviour
{
    public Button[] buttons;
    /// <summary>
    /// The icons are paired with buttons by index, so this array must hold at least as many entries
    /// as buttons.
    /// </summary>
    public GameObject[] musicIcons;
    public void toggle()
    {
        if (buttons[1].tag == "on")
        {
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].tag = "off";
                buttons[i].image.color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
                musicIcons[i].GetComponent<SpriteRenderer>().color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
            }
            AudioListener.volume = 0;
        } else
        {
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].tag = "on";
                buttons[i].image.color = new Color(1, 1, 1, 1);
                musicIcons[i].GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
            }
            AudioListener.volume = 1;
        }
    }
}
