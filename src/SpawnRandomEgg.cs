/*
 * Picks a random egg color and applies it. The main egg gets a sprite from randomEgg plus a color
 * tag, and the two other holders get the matching pair of sprites from that color's array. It runs
 * once at start and again whenever _SpawnRandomEgg is called.
 */
using UnityEngine;
using UnityEngine.UI;

public class SpawnRandomEgg : MonoBehaviour
{
    int id;
    public GameObject EggHolder;
    public GameObject EggHolder1;
    public GameObject EggHolder2;
    
    public SpriteRenderer[] blueSprite;
    public SpriteRenderer[] greenSprite;
    public SpriteRenderer[] orangeSprite;
    public SpriteRenderer[] pinkSprite;
    public SpriteRenderer[] violetSprite;
    public SpriteRenderer[] yellowSprite;
    public SpriteRenderer[] randomEgg;
    // Start is called before the first frame update
    void Start()
    {
        _SpawnRandomEgg();
    }

    public void _SpawnRandomEgg()
    {
        // Random.Range with integers excludes the upper bound, so id runs from 0 to
        // randomEgg.Length - 1; with an empty array the index below throws.
        id = Random.Range(0, randomEgg.Length);
        EggHolder.GetComponent<SpriteRenderer>().sprite = randomEgg[id].sprite;
        
        // The randomEgg order must match blue, green, orange, pink, violet, yellow. An id of 6 or
        // more changes only the main sprite and leaves the tag and both holders as they were.
        if(id == 0)
        {
            EggHolder.tag = "blue";
            EggHolder1.GetComponent<SpriteRenderer>().sprite = blueSprite[0].sprite;
            EggHolder2.GetComponent<SpriteRenderer>().sprite = blueSprite[1].sprite;
        }
        else if (id == 1)
        {
            EggHolder.tag = "green";
            EggHolder1.GetComponent<SpriteRenderer>().sprite = greenSprite[0].sprite;
            EggHolder2.GetComponent<SpriteRenderer>().sprite = greenSprite[1].sprite;
        }
        else if (id == 2)
        {
            EggHolder.tag = "orange";
            EggHolder1.GetComponent<SpriteRenderer>().sprite = orangeSprite[0].sprite;
            EggHolder2.GetComponent<SpriteRenderer>().sprite = orangeSprite[1].sprite;
        }
        else if (id == 3)
        {
            EggHolder.tag = "pink";
            EggHolder1.GetComponent<SpriteRenderer>().sprite = pinkSprite[0].sprite;
            EggHolder2.GetComponent<SpriteRenderer>().sprite = pinkSprite[1].sprite;
        }
        else if (id == 4)
        {
            EggHolder.tag = "violet";
            EggHolder1.GetComponent<SpriteRenderer>().sprite = violetSprite[0].sprite;
            EggHolder2.GetComponent<SpriteRenderer>().sprite = violetSprite[1].sprite;
        }
        else if (id == 5)
        {
            EggHolder.tag = "yellow";
            EggHolder1.GetComponent<SpriteRenderer>().sprite = yellowSprite[0].sprite;
            EggHolder2.GetComponent<SpriteRenderer>().sprite = yellowSprite[1].sprite;
               
        }
    }

    

}
