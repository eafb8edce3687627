/*
 * Shows the current level's collection progress. countTotalColored counts the toys tagged
 * "colored" in the level whose _current entry is tagged "current", and the bar's fill is set from
 * that count. _progressBar recounts and compares the result with the count from the previous
 * refresh, playing a ding only when it changed. Start and CountColoredforNewLevel store the count
 * first, so their refresh is silent.
 */
using UnityEngine;
using UnityEngine.UI;

public class progressBar : MonoBehaviour
{
    public GameObject[] toyslvl1;
    public GameObject[] toyslvl2;
    public GameObject[] toyslvl3;
    public GameObject[] toyslvl4;
    public GameObject[] toyslvl5;
    public GameObject[] toyslvl6;
    public GameObject[] toyslvl7;
    public GameObject[] toyslvl8;
    public GameObject[] toyslvl9;
    public GameObject[] toyslvl10;
    public GameObject[] toyslvl11;
    public GameObject[] toyslvl12;
    /// <summary>
    /// Colored count for the current level only; it is reset to zero on each recount.
    /// </summary>
    public int total;
    /// <summary>
    /// Count at the last refresh, used to tell whether a toy was colored since then.
    /// </summary>
    int currentTotal;

    public Image BarImage;
    public GameObject[] _current;
    // Start is called before the first frame update
    void Start(){
    countTotalColored();
    // Storing the count before refreshing makes currentTotal equal total, so the initial fill is
    // set without the ding.
    currentTotal = total;
    _progressBar();
    }

    public void CountColoredforNewLevel()
    {
         countTotalColored();
         currentTotal = total;
    _progressBar();
    }

    public void countTotalColored()
    {
       total = 0;

        // Only the first _current entry tagged current is counted; if none is, total stays zero
        // and the fill becomes 0.
        if (_current[0].tag == "current")
        {
                                                       
                for (int i = 0; i < toyslvl1.Length; i++)
                {

                    if (toyslvl1[i].tag == "colored")
                    {
                        total++;
                    }
                }
                
              
        }
        else if (_current[1].tag == "current")
        {

            for (int i = 0; i < toyslvl2.Length; i++)
            {

                if (toyslvl2[i].tag == "colored")
                {
                    total++;
                }
            }
        }
        else if (_current[2].tag == "current")
        {

            for (int i = 0; i < toyslvl3.Length; i++)
            {

                if (toyslvl3[i].tag == "colored")
                {
                    total++;
                }
            }
        }

        else if (_current[3].tag == "current")
        {

            for (int i = 0; i < toyslvl4.Length; i++)
            {

                if (toyslvl4[i].tag == "colored")
                {
                    total++;
                }
            }
        }
        else if (_current[4].tag == "current")
        {

            for (int i = 0; i < toyslvl5.Length; i++)
            {

                if (toyslvl5[i].tag == "colored")
                {
                    total++;
                }
            }
        }
        else if (_current[5].tag == "current")
        {

            for (int i = 0; i < toyslvl6.Length; i++)
            {

                if (toyslvl6[i].tag == "colored")
                {
                    total++;
                }
            }
        }
        else if (_current[6].tag == "current")
        {

            for (int i = 0; i < toyslvl7.Length; i++)
            {

                if (toyslvl7[i].tag == "colored")
                {
                    total++;
                }
            }
        }
        else if (_current[7].tag == "current")
        {

            for (int i = 0; i < toyslvl8.Length; i++)
            {

                if (toyslvl8[i].tag == "colored")
                {
                    total++;
                }
            }
        }
        else if (_current[8].tag == "current")
        {

            for (int i = 0; i < toyslvl9.Length; i++)
            {

                if (toyslvl9[i].tag == "colored")
                {
                    total++;
                }
            }
        }
        else if (_current[9].tag == "current")
        {

            for (int i = 0; i < toyslvl10.Length; i++)
            {

                if (toyslvl10[i].tag == "colored")
                {
                    total++;
                }
            }
        }
        else if (_current[10].tag == "current")
        {

            for (int i = 0; i < toyslvl11.Length; i++)
            {

                if (toyslvl11[i].tag == "colored")
                {
                    total++;
                }
            }
        }
        else if (_current[11].tag == "current")
        {

            for (int i = 0; i < toyslvl12.Length; i++)
            {

                if (toyslvl12[i].tag == "colored")
                {
                    total++;
                }
            }
        }
    }

    public void _progressBar(){

    // The recount comes before the comparison, so a toy tagged since the last refresh makes total
    // differ from currentTotal.
    countTotalColored();

        if (currentTotal == total)
        {
            addProgressBarnosoundsound();
            currentTotal = total;
        }
        else
        {
            addProgressBarwithsound();
            currentTotal = total;
        }
}

    public void addProgressBarwithsound()
    {
        SoundManagerScript.Playsound("ding");
        // The fill is total × 8.333333 / 100, about total / 12, so twelve toys fill the bar: 6
        // colored gives about 0.5 and 12 gives about 1.0. Image.fillAmount clamps values above 1.
        BarImage.fillAmount = ( total / 100f) * 8.333333f ;
    }
    public void addProgressBarnosoundsound()
    {
        // Same fill formula, without the sound, used when the count has not changed.
        BarImage.fillAmount = (total / 100f) * 8.333333f;
    }
   
}
