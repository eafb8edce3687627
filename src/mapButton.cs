/*
 * Switches from gameplay to the map, first lighting the map stars and calling the Load component's
 * Start method directly.
 */
using UnityEngine;

public class mapButton : MonoBehaviour
{
    public GameObject gameplay;
    public GameObject map;
    public GameObject main;
    public GameObject stars;

    public void _mapButton()
    {
        SoundManagerScript.Playsound("click2");
        stars.GetComponent<mapStars>().litStars();
        main.GetComponent<Load>().Start();
        gameplay.SetActive(false);
        map.SetActive(true);


    }
}
