/*
 * Opening the map calls mapStars.litStars and reruns Load.Start to reapply saved tags, then hides
 * main and shows map.
 */
using UnityEngine;

public class MapButtonMain : MonoBehaviour
{
    public GameObject main;
    public GameObject map;
    public GameObject stars;


    public void _mapButton()
    {

        SoundManagerScript.Playsound("click2");
        stars.GetComponent<mapStars>().litStars();
        main.GetComponent<Load>().Start();
        main.SetActive(false);
        map.SetActive(true);
    }
}
