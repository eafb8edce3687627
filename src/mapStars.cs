/*
 * Turns the map's star sprites fully white for twelve levels, according to how many of each
 * level's toys are tagged "colored". litStars runs the twelve per-level passes in order; each pass
 * resets the shared total, counts its toy array and checks three thresholds. Four colored toys
 * light one star, eight light two and twelve light three; levels one to eleven also activate their
 * setActiveStars entry at three stars. Nothing here dims a star again, so stars lit by earlier
 * calls stay lit.
 */
using UnityEngine;
using UnityEngine.UI;

public class mapStars : MonoBehaviour
{
    /// <summary>
    /// Each of these arrays needs sprites at indexes 0 to 2 once its level reaches the matching
    /// threshold.
    /// </summary>
    public SpriteRenderer[] stars1, stars2, stars3, stars4, stars5, stars6, stars7,
        stars8, stars9, stars10, stars11, stars12;
    public GameObject[] lvl1Toys, lvl2Toys, lvl3Toys, lvl4Toys, lvl5Toys, lvl6Toys,
        lvl7Toys, lvl8Toys, lvl9Toys, lvl10Toys, lvl11Toys, lvl12Toys;
    /// <summary>
    /// This array is indexed by level minus one; levels one to eleven use entries 0 to 10.
    /// </summary>
    public GameObject[] setActiveStars;
    /// <summary>
    /// This counter is shared by every level pass. Each pass resets it first, so the passes must
    /// run one after another, as litStars runs them.
    /// </summary>
    int total;
    /// <summary>
    /// Each call recomputes all twelve levels from the toy tags as they are now.
    /// </summary>
    public void litStars()
    {
        level1();
        level2();
        level3();
        level4();
        level5();
        level6();
        level7();
        level8();
        level9();
        level10();
        level11();
        level12();
        
    }
    void level1()
    {
        // The reset is needed because total still holds the previous level's count.
        total = 0;
        for (int i = 0; i < lvl1Toys.Length; i++)
        {
            if (lvl1Toys[i].tag == "colored")
            {
                total++;
            }
        }
        // The checks are separate ifs, not else-if, so a higher count also lights every lower
        // star. For example, total 9 passes >3 and >7 but not >11, which lights stars 0 and 1.
        if (total > 3)
        {
            stars1[0].color = new Color(1, 1, 1, 1);
        }
        if (total > 7)
        {
            stars1[1].color = new Color(1, 1, 1, 1);
        }
        // Above 11 means at least 12 colored toys; only then is this level's extra star object
        // switched on.
        if (total > 11)
        {
            stars1[2].color = new Color(1, 1, 1, 1);
            setActiveStars[0].SetActive(true);
        }
        
    }
    /// <summary>
    /// This uses the same count and thresholds as level1, applied to lvl2Toys, stars2 and
    /// setActiveStars[1].
    /// </summary>
    void level2()
    {
        total = 0;
        for (int i = 0; i < lvl2Toys.Length; i++)
        {
            if (lvl2Toys[i].tag == "colored")
            {
                total++;
            }
        }
        if (total > 3)
        {
            stars2[0].color = new Color(1, 1, 1, 1);
        }
        if (total > 7)
        {
            stars2[1].color = new Color(1, 1, 1, 1);
        }
        if (total > 11)
        {
            stars2[2].color = new Color(1, 1, 1, 1);
            setActiveStars[1].SetActive(true);
        }

    }
    /// <summary>
    /// This is the level1 pattern for lvl3Toys and stars3, and it activates setActiveStars[2] at
    /// three stars.
    /// </summary>
    void level3()
    {
        total = 0;
        for (int i = 0; i < lvl3Toys.Length; i++)
        {
            if (lvl3Toys[i].tag == "colored")
            {
                total++;
            }
        }
        if (total > 3)
        {
            stars3[0].color = new Color(1, 1, 1, 1);
        }
        if (total > 7)
        {
            stars3[1].color = new Color(1, 1, 1, 1);
        }
        if (total > 11)
        {
            stars3[2].color = new Color(1, 1, 1, 1);
            setActiveStars[2].SetActive(true);
        }

    }
    /// <summary>
    /// This counts lvl4Toys and lights stars4 at more than 3, 7 and 11 colored toys, with
    /// setActiveStars[3] at the top threshold.
    /// </summary>
    void level4()
    {
        total = 0;
        for (int i = 0; i < lvl4Toys.Length; i++)
        {
            if (lvl4Toys[i].tag == "colored")
            {
                total++;
            }
        }
        if (total > 3)
        {
            stars4[0].color = new Color(1, 1, 1, 1);
        }
        if (total > 7)
        {
            stars4[1].color = new Color(1, 1, 1, 1);
        }
        if (total > 11)
        {
            stars4[2].color = new Color(1, 1, 1, 1);
            setActiveStars[3].SetActive(true);
        }

    }
    /// <summary>
    /// This is the same pass for lvl5Toys and stars5; setActiveStars[4] turns on once the count
    /// exceeds 11.
    /// </summary>
    void level5()
    {
        total = 0;
        for (int i = 0; i < lvl5Toys.Length; i++)
        {
            if (lvl5Toys[i].tag == "colored")
            {
                total++;
            }
        }
        if (total > 3)
        {
            stars5[0].color = new Color(1, 1, 1, 1);
        }
        if (total > 7)
        {
            stars5[1].color = new Color(1, 1, 1, 1);
        }
        if (total > 11)
        {
            stars5[2].color = new Color(1, 1, 1, 1);
            setActiveStars[4].SetActive(true);
        }

    }
    /// <summary>
    /// This is the same pass for lvl6Toys and stars6, using setActiveStars[5] at three stars.
    /// </summary>
    void level6()
    {
        total = 0;
        for (int i = 0; i < lvl6Toys.Length; i++)
        {
            if (lvl6Toys[i].tag == "colored")
            {
                total++;
            }
        }
        if (total > 3)
        {
            stars6[0].color = new Color(1, 1, 1, 1);
        }
        if (total > 7)
        {
            stars6[1].color = new Color(1, 1, 1, 1);
        }
        if (total > 11)
        {
            stars6[2].color = new Color(1, 1, 1, 1);
            setActiveStars[5].SetActive(true);
        }

    }
    /// <summary>
    /// This is the same thresholds pass for lvl7Toys and stars7, activating setActiveStars[6].
    /// </summary>
    void level7()
    {
        total = 0;
        for (int i = 0; i < lvl7Toys.Length; i++)
        {
            if (lvl7Toys[i].tag == "colored")
            {
                total++;
            }
        }
        if (total > 3)
        {
            stars7[0].color = new Color(1, 1, 1, 1);
        }
        if (total > 7)
        {
            stars7[1].color = new Color(1, 1, 1, 1);
        }
        if (total > 11)
        {
            stars7[2].color = new Color(1, 1, 1, 1);
            setActiveStars[6].SetActive(true);
        }

    }
    /// <summary>
    /// This is the same thresholds pass for lvl8Toys and stars8, activating setActiveStars[7].
    /// </summary>
    void level8()
    {
        total = 0;
        for (int i = 0; i < lvl8Toys.Length; i++)
        {
            if (lvl8Toys[i].tag == "colored")
            {
                total++;
            }
        }
        if (total > 3)
        {
            stars8[0].color = new Color(1, 1, 1, 1);
        }
        if (total > 7)
        {
            stars8[1].color = new Color(1, 1, 1, 1);
        }
        if (total > 11)
        {
            stars8[2].color = new Color(1, 1, 1, 1);
            setActiveStars[7].SetActive(true);
        }

    }
    /// <summary>
    /// This is the same pass for lvl9Toys and stars9, with setActiveStars[8] at the top threshold.
    /// </summary>
    void level9()
    {
        total = 0;
        for (int i = 0; i < lvl9Toys.Length; i++)
        {
            if (lvl9Toys[i].tag == "colored")
            {
                total++;
            }
        }
        if (total > 3)
        {
            stars9[0].color = new Color(1, 1, 1, 1);
        }
        if (total > 7)
        {
            stars9[1].color = new Color(1, 1, 1, 1);
        }
        if (total > 11)
        {
            stars9[2].color = new Color(1, 1, 1, 1);
            setActiveStars[8].SetActive(true);
        }

    }
    /// <summary>
    /// This is the same pass for lvl10Toys and stars10, with setActiveStars[9] at the top
    /// threshold.
    /// </summary>
    void level10()
    {
        total = 0;
        for (int i = 0; i < lvl10Toys.Length; i++)
        {
            if (lvl10Toys[i].tag == "colored")
            {
                total++;
            }
        }
        if (total > 3)
        {
            stars10[0].color = new Color(1, 1, 1, 1);
        }
        if (total > 7)
        {
            stars10[1].color = new Color(1, 1, 1, 1);
        }
        if (total > 11)
        {
            stars10[2].color = new Color(1, 1, 1, 1);
            setActiveStars[9].SetActive(true);
        }

    }
    /// <summary>
    /// This is the same pass for lvl11Toys and stars11; it activates setActiveStars[10].
    /// </summary>
    void level11()
    {
        total = 0;
        for (int i = 0; i < lvl11Toys.Length; i++)
        {
            if (lvl11Toys[i].tag == "colored")
            {
                total++;
            }
        }
        if (total > 3)
        {
            stars11[0].color = new Color(1, 1, 1, 1);
        }
        if (total > 7)
        {
            stars11[1].color = new Color(1, 1, 1, 1);
        }
        if (total > 11)
        {
            stars11[2].color = new Color(1, 1, 1, 1);
            setActiveStars[10].SetActive(true);
        }

    }
    /// <summary>
    /// This uses the same count and thresholds for lvl12Toys and colors only the stars12 sprites.
    /// </summary>
    void level12()
    {
        total = 0;
        for (int i = 0; i < lvl12Toys.Length; i++)
        {
            if (lvl12Toys[i].tag == "colored")
            {
                total++;
            }
        }
        if (total > 3)
        {
            stars12[0].color = new Color(1, 1, 1, 1);
        }
        if (total > 7)
        {
            stars12[1].color = new Color(1, 1, 1, 1);
        }
        if (total > 11)
        {
            stars12[2].color = new Color(1, 1, 1, 1);
        }

    }
}
