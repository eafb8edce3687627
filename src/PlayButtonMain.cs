/*
 * Starts gameplay: plays a click, activates each _current object tagged "current" while the others
 * keep their state, then hides main and shows gamePlay.
 */
using UnityEngine;

public class PlayButtonMain : MonoBehaviour
{
    public GameObject gamePlay;
    public GameObject main;
    public GameObject[] _current;
    public GameObject getStars;
    public void _playButton()
    {

        SoundManagerScript.Playsound("click2");
        for (int i = 0; i < _current.Length; i++)
        {
            if (_current[i].tag == "current")
            {
                _current[i].SetActive(true);
            }
        }
      
        main.SetActive(false);
        gamePlay.SetActive(true);

    }
}
