/*
 * Returns from the toys screen to the map: it lights the map stars, reruns Load.Start, then hides
 * toys and shows the map.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class mapButtonToys : MonoBehaviour
{
    public GameObject toys, map, main,stars;


    public void _mapButtonToys()
    {
        SoundManagerScript.Playsound("click2");
        stars.GetComponent<mapStars>().litStars();
        main.GetComponent<Load>().Start();
        toys.SetActive(false);
        map.SetActive(true);
    }


}
