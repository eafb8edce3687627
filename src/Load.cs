using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Restores saved state by copying PlayerPrefs strings onto GameObject tags, so each tag doubles as
/// the saved state of one picture or level slot.
/// </summary>
public class Load : MonoBehaviour
{
    /// <summary>
    /// Fields are grouped twelve to a level; each group's first field name is the PlayerPrefs key
    /// Start checks before restoring that level.
    /// </summary>
    public GameObject one;
    public GameObject two;
    public GameObject three;
    public GameObject four;
    public GameObject five;
    public GameObject Tile6;
    public GameObject seven;
    public GameObject eight;
    public GameObject nine;
    public GameObject Tile10;
    public GameObject eleven;
    public GameObject twelve;

    public GameObject thirteen;
    public GameObject fourteen;
    public GameObject fifteen;
    public GameObject sixteen;
    public GameObject seventeen;
    public GameObject eighteen;
    public GameObject nineteen;
    public GameObject twenty;
    public GameObject twentyone;
    public GameObject twentytwo;
    public GameObject twentythree;
    public GameObject twentyfour;

    public GameObject twentyfive;
    public GameObject twentysix;
    public GameObject twentyseven;
    public GameObject twentyeight;
    public GameObject twentynine;
    public GameObject thirty;
    public GameObject thirtyone;
    public GameObject thirtytwo;
    public GameObject thirtythree;
    public GameObject thirtyfour;
    public GameObject thirtyfive;
    public GameObject thirtysix;

    public GameObject thirtyseven;
    public GameObject thirtyeight;
    public GameObject thirtynine;
    public GameObject forty;
    public GameObject fortyone;
    public GameObject fortytwo;
    public GameObject fortythree;
    public GameObject fortyfour;
    public GameObject fortyfive;
    public GameObject fortysix;
    public GameObject fortyseven;
    public GameObject fortyeight;

    public GameObject fourtynine;
    public GameObject fifty;
    public GameObject fiftyone;
    public GameObject fiftytwo;
    public GameObject fiftythree;
    public GameObject fiftyfour;
    public GameObject fiftyfive;
    public GameObject fiftysix;
    public GameObject fiftyseven;
    public GameObject fiftyeight;
    public GameObject fiftynine;
    public GameObject sixty;

    public GameObject sixtyone;
    public GameObject sixtytwo;
    public GameObject sixtythree;
    public GameObject sixtyfour;
    public GameObject sixtyfive;
    public GameObject sixtysix;
    public GameObject sixtyseven;
    public GameObject sixtyeight;
    public GameObject sixtynine;
    public GameObject seventy;
    public GameObject seventyone;
    public GameObject seventytwo;

    public GameObject seventythree;
    public GameObject seventyfour;
    public GameObject seventyfive;
    public GameObject seventysix;
    public GameObject seventyseven;
    public GameObject seventyeight;
    public GameObject seventynine;
    public GameObject eighty;
    public GameObject eightyone;
    /// <summary>
    /// Three fields here break the naming pattern (Tile6, Tile10, Tile82), so their keys are
    /// spelled out separately in the level methods.
    /// </summary>
    public GameObject Tile82;
    public GameObject eightythree;
    public GameObject eightyfour;

    public GameObject eightyfive;
    public GameObject eightysix;
    public GameObject eightyseven;
    public GameObject eightyeight;
    public GameObject eightynine;
    public GameObject ninety;
    public GameObject ninetyone;
    public GameObject ninetytwo;
    public GameObject ninetythree;
    public GameObject ninetyfour;
    public GameObject ninetyfive;
    public GameObject ninetysix;

    public GameObject ninetyseven;
    public GameObject ninetyeight;
    public GameObject ninetynine;
    public GameObject onehundred;
    public GameObject onhundredone;
    public GameObject onehundredtwo;
    public GameObject onehundredthree;
    public GameObject onehundredfour;
    public GameObject onehundredfive;
    public GameObject onhundredsix;
    public GameObject onehundredseven;
    public GameObject onehundredeight;

    public GameObject onehundred9;
    public GameObject onehundred10;
    public GameObject onehundred11;
    public GameObject onehundred12;
    public GameObject onehundred13;
    public GameObject onehundred14;
    public GameObject onehundred15;
    public GameObject onehundred16;
    public GameObject onehundred17;
    public GameObject onehundred18;
    public GameObject onehundred19;
    public GameObject onehundred20;

    /// <summary>
    /// Levels eleven and twelve use Tile fields but read keys of the form "one21" to "one44", not
    /// the field names.
    /// </summary>
    public GameObject Tile121;
    public GameObject Tile122;
    public GameObject Tile123;
    public GameObject Tile124;
    public GameObject Tile125;
    public GameObject Tile126;
    public GameObject Tile127;
    public GameObject Tile128;
    public GameObject Tile129;
    public GameObject Tile130;
    public GameObject Tile131;
    public GameObject Tile132;

    public GameObject Tile133;
    public GameObject Tile134;
    public GameObject Tile135;
    public GameObject Tile136;
    public GameObject Tile137;
    public GameObject Tile138;
    public GameObject Tile139;
    public GameObject Tile140;
    public GameObject Tile141;
    public GameObject Tile142;
    public GameObject Tile143;
    public GameObject Tile144;

    /// <summary>
    /// Public so MapButtonMain can call it again each time the map opens, which re-reads every
    /// saved tag rather than relying on the scene's state.
    /// </summary>
    public void Start()
    {
        // Each level is restored only when the key of its first picture exists, so a level is
        // treated as saved as a whole, all twelve keys or none.
        if (PlayerPrefs.HasKey("one"))
        {
            // If only some keys of a level were ever written, the missing ones come back as an
            // empty string from GetString and are assigned as the tag.
            level1();
        }
        if (PlayerPrefs.HasKey("thirteen"))
        {
            level2();
        }
        if (PlayerPrefs.HasKey("twentyfive"))
        {
            level3();
        }
        if (PlayerPrefs.HasKey("thirtyseven"))
        {
            level4();
        }
        if (PlayerPrefs.HasKey("fourtynine"))
        {
            level5();
        }
        if (PlayerPrefs.HasKey("sixtyone"))
        {
            level6();
        }
        if (PlayerPrefs.HasKey("seventythree"))
        {
            level7();
        }
        if (PlayerPrefs.HasKey("eightyfive"))
        {
            level8();
        }
        if (PlayerPrefs.HasKey("ninetyseven"))
        {
            level9();
        }
        if (PlayerPrefs.HasKey("onehundred9"))
        {
            level10();
        }
        // This key follows the "one21" scheme used inside level11, not the onehundred prefix used
        // by level10.
        if (PlayerPrefs.HasKey("one21"))
        {
            level11();
        }
        if (PlayerPrefs.HasKey("one33"))
        {
            level12();
        }
        // Level slot state is keyed separately from picture state, so the map's current and
        // unlocked slots can be restored even when no picture has been saved.
        if (PlayerPrefs.HasKey("lvl1"))
        {
            loadcurrentlevel();
        }

    }


    /// <summary>
    /// Every value read here must be a tag already defined in the project's tag list, because Unity
    /// raises an error when assigning an undefined tag.
    /// </summary>
    private void level1()
    {
        one.tag = PlayerPrefs.GetString("one");
        two.tag = PlayerPrefs.GetString("two");
        three.tag = PlayerPrefs.GetString("three");
        four.tag = PlayerPrefs.GetString("four");
        five.tag = PlayerPrefs.GetString("five");
        // The field is named Tile6 but the key is "six"; both must be renamed together to keep old
        // saves readable.
        Tile6.tag = PlayerPrefs.GetString("six");
        seven.tag = PlayerPrefs.GetString("seven");
        eight.tag = PlayerPrefs.GetString("eight");
        nine.tag = PlayerPrefs.GetString("nine");
        // Field Tile10 reads the key "ten".
        Tile10.tag = PlayerPrefs.GetString("ten");
        eleven.tag = PlayerPrefs.GetString("eleven");
        twelve.tag = PlayerPrefs.GetString("twelve");
    }
    private void level2()
    {
        thirteen.tag = PlayerPrefs.GetString("thirteen");
        fourteen.tag = PlayerPrefs.GetString("fourteen");
        fifteen.tag = PlayerPrefs.GetString("fifteen");
        sixteen.tag = PlayerPrefs.GetString("sixteen");
        seventeen.tag = PlayerPrefs.GetString("seventeen");
        eighteen.tag = PlayerPrefs.GetString("eighteen");
        nineteen.tag = PlayerPrefs.GetString("nineteen");
        twenty.tag = PlayerPrefs.GetString("twenty");
        twentyone.tag = PlayerPrefs.GetString("twentyone");
        twentytwo.tag = PlayerPrefs.GetString("twentytwo");
        twentythree.tag = PlayerPrefs.GetString("twentythree");
        twentyfour.tag = PlayerPrefs.GetString("twentyfour");

    }

    private void level3()
    {
        twentyfive.tag = PlayerPrefs.GetString("twentyfive");
        twentysix.tag = PlayerPrefs.GetString("twentysix");
        twentyseven.tag = PlayerPrefs.GetString("twentyseven");
        twentyeight.tag = PlayerPrefs.GetString("twentyeight");
        twentynine.tag = PlayerPrefs.GetString("twentynine");
        thirty.tag = PlayerPrefs.GetString("thirty");
        thirtyone.tag = PlayerPrefs.GetString("thirtyone");
        thirtytwo.tag = PlayerPrefs.GetString("thirtytwo");
        thirtythree.tag = PlayerPrefs.GetString("thirtythree");
        thirtyfour.tag = PlayerPrefs.GetString("thirtyfour");
        thirtyfive.tag = PlayerPrefs.GetString("thirtyfive");
        thirtysix.tag = PlayerPrefs.GetString("thirtysix");

    }

    private void level4()
    {
        thirtyseven.tag = PlayerPrefs.GetString("thirtyseven");
        thirtyeight.tag = PlayerPrefs.GetString("thirtyeight");
        thirtynine.tag = PlayerPrefs.GetString("thirtynine");
        forty.tag = PlayerPrefs.GetString("forty");
        fortyone.tag = PlayerPrefs.GetString("fortyone");
        fortytwo.tag = PlayerPrefs.GetString("fortytwo");
        fortythree.tag = PlayerPrefs.GetString("fortythree");
        fortyfour.tag = PlayerPrefs.GetString("fortyfour");
        fortyfive.tag = PlayerPrefs.GetString("fortyfive");
        fortysix.tag = PlayerPrefs.GetString("fortysix");
        fortyseven.tag = PlayerPrefs.GetString("fortyseven");
        fortyeight.tag = PlayerPrefs.GetString("fortyeight");
    }


    private void level5()
    {
        fourtynine.tag = PlayerPrefs.GetString("fourtynine");
        fifty.tag = PlayerPrefs.GetString("fifty");
        fiftyone.tag = PlayerPrefs.GetString("fiftyone");
        fiftytwo.tag = PlayerPrefs.GetString("fiftytwo");
        fiftythree.tag = PlayerPrefs.GetString("fiftythree");
        fiftyfour.tag = PlayerPrefs.GetString("fiftyfour");
        fiftyfive.tag = PlayerPrefs.GetString("fiftyfive");
        fiftysix.tag = PlayerPrefs.GetString("fiftysix");
        fiftyseven.tag = PlayerPrefs.GetString("fiftyseven");
        fiftyeight.tag = PlayerPrefs.GetString("fiftyeight");
        fiftynine.tag = PlayerPrefs.GetString("fiftynine");
        sixty.tag = PlayerPrefs.GetString("sixty");

    }


    private void level6()
    {
        sixtyone.tag = PlayerPrefs.GetString("sixtyone");
        sixtytwo.tag = PlayerPrefs.GetString("sixtytwo");
        sixtythree.tag = PlayerPrefs.GetString("sixtythree");
        sixtyfour.tag = PlayerPrefs.GetString("sixtyfour");
        sixtyfive.tag = PlayerPrefs.GetString("sixtyfive");
        sixtysix.tag = PlayerPrefs.GetString("sixtysix");
        sixtyseven.tag = PlayerPrefs.GetString("sixtyseven");
        sixtyeight.tag = PlayerPrefs.GetString("sixtyeight");
        sixtynine.tag = PlayerPrefs.GetString("sixtynine");
        seventy.tag = PlayerPrefs.GetString("seventy");
        seventyone.tag = PlayerPrefs.GetString("seventyone");
        seventytwo.tag = PlayerPrefs.GetString("seventytwo");

    }


    private void level7()
    {
        seventythree.tag = PlayerPrefs.GetString("seventythree");
        seventyfour.tag = PlayerPrefs.GetString("seventyfour");
        seventyfive.tag = PlayerPrefs.GetString("seventyfive");
        seventysix.tag = PlayerPrefs.GetString("seventysix");
        seventyseven.tag = PlayerPrefs.GetString("seventyseven");
        seventyeight.tag = PlayerPrefs.GetString("seventyeight");
        seventynine.tag = PlayerPrefs.GetString("seventynine");
        eighty.tag = PlayerPrefs.GetString("eighty");
        eightyone.tag = PlayerPrefs.GetString("eightyone");
        // Field Tile82 reads the key "eightytwo".
        Tile82.tag = PlayerPrefs.GetString("eightytwo");
        eightythree.tag = PlayerPrefs.GetString("eightythree");
        eightyfour.tag = PlayerPrefs.GetString("eightyfour");

    }


    private void level8()
    {
        eightyfive.tag = PlayerPrefs.GetString("eightyfive");
        eightysix.tag = PlayerPrefs.GetString("eightysix");
        eightyseven.tag = PlayerPrefs.GetString("eightyseven");
        eightyeight.tag = PlayerPrefs.GetString("eightyeight");
        eightynine.tag = PlayerPrefs.GetString("eightynine");
        ninety.tag = PlayerPrefs.GetString("ninety");
        ninetyone.tag = PlayerPrefs.GetString("ninetyone");
        ninetytwo.tag = PlayerPrefs.GetString("ninetytwo");
        ninetythree.tag = PlayerPrefs.GetString("ninetythree");
        ninetyfour.tag = PlayerPrefs.GetString("ninetyfour");
        ninetyfive.tag = PlayerPrefs.GetString("ninetyfive");
        ninetysix.tag = PlayerPrefs.GetString("ninetysix");

    }


    private void level9()
    {
        ninetyseven.tag = PlayerPrefs.GetString("ninetyseven");
        ninetyeight.tag = PlayerPrefs.GetString("ninetyeight");
        ninetynine.tag = PlayerPrefs.GetString("ninetynine");
        onehundred.tag = PlayerPrefs.GetString("onehundred");
        // The keys "onhundredone" and "onhundredsix" are spelled as written; changing the spelling
        // would orphan data already saved under them.
        onhundredone.tag = PlayerPrefs.GetString("onhundredone");
        onehundredtwo.tag = PlayerPrefs.GetString("onehundredtwo");
        onehundredthree.tag = PlayerPrefs.GetString("onehundredthree");
        onehundredfour.tag = PlayerPrefs.GetString("onehundredfour");
        onehundredfive.tag = PlayerPrefs.GetString("onehundredfive");
        onhundredsix.tag = PlayerPrefs.GetString("onhundredsix");
        onehundredseven.tag = PlayerPrefs.GetString("onehundredseven");
        onehundredeight.tag = PlayerPrefs.GetString("onehundredeight");

    }

    private void level10()
    {
        onehundred9.tag = PlayerPrefs.GetString("onehundred9");
        onehundred10.tag = PlayerPrefs.GetString("onehundred10");
        onehundred11.tag = PlayerPrefs.GetString("onehundred11");
        onehundred12.tag = PlayerPrefs.GetString("onehundred12");
        onehundred13.tag = PlayerPrefs.GetString("onehundred13");
        onehundred14.tag = PlayerPrefs.GetString("onehundred14");
        onehundred15.tag = PlayerPrefs.GetString("onehundred15");
        onehundred16.tag = PlayerPrefs.GetString("onehundred16");
        onehundred17.tag = PlayerPrefs.GetString("onehundred17");
        onehundred18.tag = PlayerPrefs.GetString("onehundred18");
        onehundred19.tag = PlayerPrefs.GetString("onehundred19");
        onehundred20.tag = PlayerPrefs.GetString("onehundred20");
    }

    private void level11()
    {
        // Field numbers and key numbers match, for example Tile121 reads "one21", and each 12-key
        // block lines up with one level.
        Tile121.tag = PlayerPrefs.GetString("one21");
        Tile122.tag = PlayerPrefs.GetString("one22");
        Tile123.tag = PlayerPrefs.GetString("one23");
        Tile124.tag = PlayerPrefs.GetString("one24");
        Tile125.tag = PlayerPrefs.GetString("one25");
        Tile126.tag = PlayerPrefs.GetString("one26");
        Tile127.tag = PlayerPrefs.GetString("one27");
        Tile128.tag = PlayerPrefs.GetString("one28");
        Tile129.tag = PlayerPrefs.GetString("one29");
        Tile130.tag = PlayerPrefs.GetString("one30");
        Tile131.tag = PlayerPrefs.GetString("one31");
        Tile132.tag = PlayerPrefs.GetString("one32");
    }

    private void level12()
    {
        Tile133.tag = PlayerPrefs.GetString("one33");
        Tile134.tag = PlayerPrefs.GetString("one34");
        Tile135.tag = PlayerPrefs.GetString("one35");
        Tile136.tag = PlayerPrefs.GetString("one36");
        Tile137.tag = PlayerPrefs.GetString("one37");
        Tile138.tag = PlayerPrefs.GetString("one38");
        Tile139.tag = PlayerPrefs.GetString("one39");
        Tile140.tag = PlayerPrefs.GetString("one40");
        Tile141.tag = PlayerPrefs.GetString("one41");
        Tile142.tag = PlayerPrefs.GetString("one42");
        Tile143.tag = PlayerPrefs.GetString("one43");
        Tile144.tag = PlayerPrefs.GetString("one44");

    }
    /// <summary>
    /// Slot N corresponds to level N; each tag is expected to be "current", "unlocked" or a locked
    /// value as saved by Save.
    /// </summary>
    public GameObject LevelSlot1;
    public GameObject LevelSlot2;
    public GameObject LevelSlot3;
    public GameObject LevelSlot4;
    public GameObject LevelSlot5;
    public GameObject LevelSlot6;
    public GameObject LevelSlot7;
    public GameObject LevelSlot8;
    public GameObject LevelSlot9;
    public GameObject LevelSlot10;
    public GameObject LevelSlot11;
    public GameObject LevelSlot12;

    /// <summary>
    /// Runs only when "lvl1" exists and assumes "lvl2" through "lvl12" were written alongside it.
    /// </summary>
    void loadcurrentlevel()
    {
        LevelSlot1.tag = PlayerPrefs.GetString("lvl1");
        LevelSlot2.tag = PlayerPrefs.GetString("lvl2");
        LevelSlot3.tag = PlayerPrefs.GetString("lvl3");
        LevelSlot4.tag = PlayerPrefs.GetString("lvl4");
        LevelSlot5.tag = PlayerPrefs.GetString("lvl5");
        LevelSlot6.tag = PlayerPrefs.GetString("lvl6");
        LevelSlot7.tag = PlayerPrefs.GetString("lvl7");
        LevelSlot8.tag = PlayerPrefs.GetString("lvl8");
        LevelSlot9.tag = PlayerPrefs.GetString("lvl9");
        LevelSlot10.tag = PlayerPrefs.GetString("lvl10");
        LevelSlot11.tag = PlayerPrefs.GetString("lvl11");
        LevelSlot12.tag = PlayerPrefs.GetString("lvl12");
    }


}
