/*
 * Leaves gameplay for the toys screen. It hides gameplay, shows the toys and levels containers and
 * activates every lvl entry tagged current, leaving the others as they were.
 */
using UnityEngine;
using UnityEngine.UI;

public class toysButtonGameplay : MonoBehaviour
{

    public GameObject gameplay;
    public GameObject toys;
    public GameObject levels;
    public GameObject[] lvl;
    public void _toysButtonGameplay()
    {
        SoundManagerScript.Playsound("click2");
        gameplay.SetActive(false);
        toys.SetActive(true);
        levels.SetActive(true);
        for(int i =0; i < lvl.Length; i++)
        {
            if(lvl[i].tag == "current")
            {
                lvl[i].SetActive(true);
            }
        }
        


    }
}
