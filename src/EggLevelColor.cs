/*
 * Shows the current level on the egg. It finds the first toysLevels entry tagged "current", sets
 * the egg holder's sprite to one of six color sprites and sets the label to that level's number.
 * Colors repeat in the order blue, green, orange, pink, violet, yellow, so levels 1 and 7 share
 * blue.
 */
using TMPro;
using UnityEngine;

public class EggLevelColor : MonoBehaviour
{
    /// <summary>
    /// Entries are checked from index 0 up to 11, and the chain stops at the first one tagged
    /// current, so the array must reach at least the index where that happens.
    /// </summary>
    public GameObject[] toysLevels;
    public SpriteRenderer blue;
    public SpriteRenderer green;
    public SpriteRenderer orange;
    public SpriteRenderer pink;
    public SpriteRenderer violet;
    public SpriteRenderer yellow;
    public GameObject eggHolder;

    public TextMeshProUGUI _text;

    public void eggColorAndLevel()
    {
        // Each pass runs the same check on fixed indexes, so the result equals that of a single
        // pass. An empty array skips the loop, and an array with no current entry falls through;
        // either way the sprite and text stay unchanged.
        for (int i = 0;  i < toysLevels.Length; i++)
        {
            if (toysLevels[0].tag == "current")
            {
                eggHolder.GetComponent<SpriteRenderer>().sprite = blue.sprite;
                _text.text = "1";
            }
            else if (toysLevels[1].tag == "current")
            {
                eggHolder.GetComponent<SpriteRenderer>().sprite = green.sprite;
                _text.text = "2"; ;
            }
            else if (toysLevels[2].tag == "current")
            {
                eggHolder.GetComponent<SpriteRenderer>().sprite = orange.sprite;
                _text.text = "3"; ;
            }
            else if (toysLevels[3].tag == "current")
            {
                eggHolder.GetComponent<SpriteRenderer>().sprite = pink.sprite;
                _text.text = "4";
            }
            else if (toysLevels[4].tag == "current")
            {
                eggHolder.GetComponent<SpriteRenderer>().sprite = violet.sprite;
                _text.text = "5"; ;
            }
            else if (toysLevels[5].tag == "current")
            {
                eggHolder.GetComponent<SpriteRenderer>().sprite = yellow.sprite;
                _text.text = "6"; ;
            }
            else if (toysLevels[6].tag == "current")
            {
                eggHolder.GetComponent<SpriteRenderer>().sprite = blue.sprite;
                _text.text = "7"; ;
            }
            else if (toysLevels[7].tag == "current")
            {
                // Example: with toysLevels[7] current, the egg turns green and the label reads 8.
                eggHolder.GetComponent<SpriteRenderer>().sprite = green.sprite;
                _text.text = "8"; ;
            }
            else if (toysLevels[8].tag == "current")
            {
                eggHolder.GetComponent<SpriteRenderer>().sprite = orange.sprite;
                _text.text = "9"; ;
            }
            else if (toysLevels[9].tag == "current")
            {
                eggHolder.GetComponent<SpriteRenderer>().sprite = pink.sprite;
                _text.text = "10";
            }
            else if (toysLevels[10].tag == "current")
            {
                eggHolder.GetComponent<SpriteRenderer>().sprite = violet.sprite;
                _text.text = "11"; ;
            }
            else if (toysLevels[11].tag == "current")
            {
                eggHolder.GetComponent<SpriteRenderer>().sprite = yellow.sprite;
                _text.text = "12"; ;
            }
        }
        
    }

   
}
