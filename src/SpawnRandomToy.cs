/*
 * Spawns one toy for a given level. Each SpawnToylvlN method picks a random sprite from that
 * level's sprite array and puts it on toyPrefab. It then turns the sprite's name into an index and
 * tags the toy object at that index "colored". progressBar counts that tag, so each call both
 * shows a toy and adds to that level's progress. The twelve methods differ only in their arrays
 * and in the offset subtracted from the name.
 */
using UnityEngine;

public class SpawnRandomToy : MonoBehaviour
{
    
    /// <summary>
    /// Shared by all twelve methods and holds only the most recent random pick.
    /// </summary>
    int arrayIdx;
    public Sprite[] toySprites;
    public GameObject toyPrefab;
    public GameObject[] toys;

    // todos dos outros niveis:
    public GameObject[] toyslevel2;
    public Sprite[] toySprites2;
    public GameObject[] toyslevel3;
    public Sprite[] toySprites3;
    public GameObject[] toyslevel4;
    public Sprite[] toySprites4;
    public GameObject[] toyslevel5;
    public Sprite[] toySprites5;
    public GameObject[] toyslevel6;
    public Sprite[] toySprites6;
    public GameObject[] toyslevel7;
    public Sprite[] toySprites7;
    public GameObject[] toyslevel8;
    public Sprite[] toySprites8;
    public GameObject[] toyslevel9;
    public Sprite[] toySprites9;
    public GameObject[] toyslevel10;
    public Sprite[] toySprites10;
    public GameObject[] toyslevel11;
    public Sprite[] toySprites11;
    public GameObject[] toyslevel12;
    public Sprite[] toySprites12;
    
    
    //Lvl1
        public void SpawnToylvl1()
        {

        // Random.Range with integers excludes the upper bound, so every sprite in the array can be
        // chosen. The same toy can come up again, and its tag then stays "colored" with no change.
        arrayIdx = Random.Range(0, toySprites.Length);
        Sprite toRender = toySprites[arrayIdx];
        // The prefab's own renderer is changed, so the toy shown is whatever the last call
        // assigned.
        toyPrefab.GetComponent<SpriteRenderer>().sprite = toRender;

        int arrayIdx1;
        // Sprite names must be whole numbers. int.Parse throws a FormatException for any other
        // name, and the toy's tag is then not set.
        arrayIdx1 = int.Parse((toyPrefab.GetComponent<SpriteRenderer>().sprite.name));

        
        // Level 1 sprites are numbered from 1, so subtracting 1 gives a zero-based index: sprite
        // "5" tags toys[4].
        arrayIdx1 -= 1;
        toys[arrayIdx1].tag = ("colored");
        
                
            }
    //lvl2
        public void SpawnToylvl2()
        {

        arrayIdx = Random.Range(0, toySprites2.Length);
        Sprite toRender = toySprites2[arrayIdx];
        toyPrefab.GetComponent<SpriteRenderer>().sprite = toRender;

        int arrayIdx1;
        arrayIdx1 = int.Parse((toyPrefab.GetComponent<SpriteRenderer>().sprite.name));


        // Each level's numbering starts 12 above the previous one, so the offset is 12 × (level −
        // 1) + 1; here sprite "15" tags toyslevel2[2].
        arrayIdx1 -= 13;
        toyslevel2[arrayIdx1].tag = ("colored");
    }

    //lvl3
    public void SpawnToylvl3()
        {

        arrayIdx = Random.Range(0, toySprites3.Length);
        Sprite toRender = toySprites3[arrayIdx];
        toyPrefab.GetComponent<SpriteRenderer>().sprite = toRender;

        int arrayIdx1;
        arrayIdx1 = int.Parse((toyPrefab.GetComponent<SpriteRenderer>().sprite.name));


        // Sprite "25" maps to toyslevel3[0]. A name outside the level's range gives a negative or
        // too-large index, and the assignment throws.
        arrayIdx1 -= 25;
        toyslevel3[arrayIdx1].tag = ("colored");
    }

    //lvl4
    public void SpawnToylvl4()
        {

        arrayIdx = Random.Range(0, toySprites4.Length);
        Sprite toRender = toySprites4[arrayIdx];
        toyPrefab.GetComponent<SpriteRenderer>().sprite = toRender;

        int arrayIdx1;
        arrayIdx1 = int.Parse((toyPrefab.GetComponent<SpriteRenderer>().sprite.name));

        
        arrayIdx1 -= 37;
        toyslevel4[arrayIdx1].tag = ("colored");
    }

    //lvl5
    public void SpawnToylvl5()
        {

        arrayIdx = Random.Range(0, toySprites5.Length);
        Sprite toRender = toySprites5[arrayIdx];
        toyPrefab.GetComponent<SpriteRenderer>().sprite = toRender;

        int arrayIdx1;
        arrayIdx1 = int.Parse((toyPrefab.GetComponent<SpriteRenderer>().sprite.name));


        arrayIdx1 -= 49;
        toyslevel5[arrayIdx1].tag = ("colored");
    }

    //lvl6
    public void SpawnToylvl6()
        {

        arrayIdx = Random.Range(0, toySprites6.Length);
        Sprite toRender = toySprites6[arrayIdx];
        toyPrefab.GetComponent<SpriteRenderer>().sprite = toRender;

        int arrayIdx1;
        arrayIdx1 = int.Parse((toyPrefab.GetComponent<SpriteRenderer>().sprite.name));


        arrayIdx1 -= 61;
        toyslevel6[arrayIdx1].tag = ("colored");
    }
    //lvl7
    public void SpawnToylvl7()
        {

        arrayIdx = Random.Range(0, toySprites7.Length);
        Sprite toRender = toySprites7[arrayIdx];
        toyPrefab.GetComponent<SpriteRenderer>().sprite = toRender;

        int arrayIdx1;
        arrayIdx1 = int.Parse((toyPrefab.GetComponent<SpriteRenderer>().sprite.name));


        arrayIdx1 -= 73;
        toyslevel7[arrayIdx1].tag = ("colored");
    }
    //lvl8
    public void SpawnToylvl8()
        {

        arrayIdx = Random.Range(0, toySprites8.Length);
        Sprite toRender = toySprites8[arrayIdx];
        toyPrefab.GetComponent<SpriteRenderer>().sprite = toRender;

        int arrayIdx1;
        arrayIdx1 = int.Parse((toyPrefab.GetComponent<SpriteRenderer>().sprite.name));

        
        arrayIdx1 -= 85;
        toyslevel8[arrayIdx1].tag = ("colored");
    }
    //lvl9
    public void SpawnToylvl9()
        {

        arrayIdx = Random.Range(0, toySprites9.Length);
        Sprite toRender = toySprites9[arrayIdx];
        toyPrefab.GetComponent<SpriteRenderer>().sprite = toRender;

        int arrayIdx1;
        arrayIdx1 = int.Parse((toyPrefab.GetComponent<SpriteRenderer>().sprite.name));


        arrayIdx1 -= 97;
        toyslevel9[arrayIdx1].tag = ("colored");
    }
    //lvl10
    public void SpawnToylvl10()
        {

        arrayIdx = Random.Range(0, toySprites10.Length);
        Sprite toRender = toySprites10[arrayIdx];
        toyPrefab.GetComponent<SpriteRenderer>().sprite = toRender;

        int arrayIdx1;
        arrayIdx1 = int.Parse((toyPrefab.GetComponent<SpriteRenderer>().sprite.name));


        arrayIdx1 -= 109;
        toyslevel10[arrayIdx1].tag = ("colored");
    }
    //lvl11
    public void SpawnToylvl11()
        {

        arrayIdx = Random.Range(0, toySprites11.Length);
        Sprite toRender = toySprites11[arrayIdx];
        toyPrefab.GetComponent<SpriteRenderer>().sprite = toRender;

        int arrayIdx1;
        arrayIdx1 = int.Parse((toyPrefab.GetComponent<SpriteRenderer>().sprite.name));


        arrayIdx1 -= 121;
        toyslevel11[arrayIdx1].tag = ("colored");
    }
    //lvl12
    public void SpawnToylvl12()
        {

        arrayIdx = Random.Range(0, toySprites12.Length);
        Sprite toRender = toySprites12[arrayIdx];
        toyPrefab.GetComponent<SpriteRenderer>().sprite = toRender;

        int arrayIdx1;
        arrayIdx1 = int.Parse((toyPrefab.GetComponent<SpriteRenderer>().sprite.name));


        // Last offset in the series: sprite "133" maps to toyslevel12[0] and sprite "140" to
        // toyslevel12[7].
        arrayIdx1 -=133;
        toyslevel12[arrayIdx1].tag = ("colored");
    }


}
