/*
 * Restores saved tags onto scene objects from PlayerPrefs strings whose keys are spelled exactly
 * like the fields. Start checks one guard key per group of twelve toy objects and, when it is
 * present, calls that group's levelN method to copy all twelve strings into the tags. A last guard
 * on "lvl1" restores the twelve level-button tags through loadcurrentlevel. Nothing is written
 * here. Start is public and MapButtonMain calls it again whenever the map opens, so restoring can
 * run more than once.
 */
using UnityEngine;
using UnityEngine.UI;

public class Load : MonoBehaviour
{
    /// <summary>
    /// Fields are grouped twelve to a level, each named as the PlayerPrefs key it reads; Start
    /// checks a group's first key before restoring that level.
    /// </summary>
    public GameObject one;
    /// <summary>
    /// The blank lines between declarations mark the same twelve-field groups that the levelN
    /// methods read. A field moved between groups must also move between methods.
    /// </summary>
    public GameObject two;
    public GameObject three;
    public GameObject four;
    public GameObject five;
    public GameObject six;
    public GameObject seven;
    public GameObject eight;
    public GameObject nine;
    public GameObject ten;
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
    public GameObject eightytwo;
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

    public GameObject one21;
    public GameObject one22;
    public GameObject one23;
    public GameObject one24;
    public GameObject one25;
    public GameObject one26;
    public GameObject one27;
    public GameObject one28;
    public GameObject one29;
    public GameObject one30;
    public GameObject one31;
    public GameObject one32;

    public GameObject one33;
    public GameObject one34;
    public GameObject one35;
    public GameObject one36;
    public GameObject one37;
    public GameObject one38;
    public GameObject one39;
    public GameObject one40;
    public GameObject one41;
    public GameObject one42;
    public GameObject one43;
    public GameObject one44;

    /// <summary>
    /// Each group is tested on its own, so a save holding later groups but not earlier ones still
    /// restores the later ones. A group whose guard key is missing keeps the tags the scene already
    /// has. Only the first key of each group is checked; the other eleven reads assume the group
    /// was stored whole.
    /// </summary>
    public void Start()
    {
        // Example: with "one" and "twentyfive" stored but not "thirteen", level1 and level3 run
        // and level2 is skipped.
        if (PlayerPrefs.HasKey("one"))
        {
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
        if (PlayerPrefs.HasKey("one21"))
        {
            level11();
        }
        if (PlayerPrefs.HasKey("one33"))
        {
            level12();
        }
        // Level-button tags are restored after all toy groups, under the same single-key guard
        // pattern.
        if (PlayerPrefs.HasKey("lvl1"))
        {
            loadcurrentlevel();
        }

    }


    /// <summary>
    /// Copies keys "one" to "twelve" onto the matching fields in declaration order. A field left
    /// unassigned makes a line throw partway through: earlier tags in the group stay set, and Start
    /// stops, so no later group is restored on that call.
    /// </summary>
    private void level1()
    {
        // GetString is called without a default, so a key absent from PlayerPrefs yields the API's
        // default string rather than an error.
        one.tag = PlayerPrefs.GetString("one");
        two.tag = PlayerPrefs.GetString("two");
        three.tag = PlayerPrefs.GetString("three");
        four.tag = PlayerPrefs.GetString("four");
        five.tag = PlayerPrefs.GetString("five");
        six.tag = PlayerPrefs.GetString("six");
        seven.tag = PlayerPrefs.GetString("seven");
        eight.tag = PlayerPrefs.GetString("eight");
        nine.tag = PlayerPrefs.GetString("nine");
        ten.tag = PlayerPrefs.GetString("ten");
        eleven.tag = PlayerPrefs.GetString("eleven");
        twelve.tag = PlayerPrefs.GetString("twelve");
    }
    /// <summary>
    /// Second group, keys "thirteen" to "twentyfour"; Start calls it only when "thirteen" exists.
    /// </summary>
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

    /// <summary>
    /// Third group, keys "twentyfive" to "thirtysix", guarded in Start by "twentyfive".
    /// </summary>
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

    /// <summary>
    /// Fourth group, keys "thirtyseven" to "fortyeight", guarded by "thirtyseven".
    /// </summary>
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


    /// <summary>
    /// Fifth group. Its guard and first key is "fourtynine", spelled the same as its field. A key
    /// string changed here alone no longer matches what is saved, and HasKey in Start then skips
    /// the whole group.
    /// </summary>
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


    /// <summary>
    /// Sixth group, keys "sixtyone" to "seventytwo", guarded by "sixtyone".
    /// </summary>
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


    /// <summary>
    /// Seventh group, keys "seventythree" to "eightyfour", guarded by "seventythree".
    /// </summary>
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
        eightytwo.tag = PlayerPrefs.GetString("eightytwo");
        eightythree.tag = PlayerPrefs.GetString("eightythree");
        eightyfour.tag = PlayerPrefs.GetString("eightyfour");

    }


    /// <summary>
    /// Eighth group, keys "eightyfive" to "ninetysix", guarded by "eightyfive".
    /// </summary>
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


    /// <summary>
    /// Ninth group. Key spellings vary, as with "onhundredone" and "onhundredsix" beside
    /// "onehundredtwo". Each string must stay identical to the stored key, or that field gets the
    /// default string instead of its saved tag.
    /// </summary>
    private void level9()
    {
        ninetyseven.tag = PlayerPrefs.GetString("ninetyseven");
        ninetyeight.tag = PlayerPrefs.GetString("ninetyeight");
        ninetynine.tag = PlayerPrefs.GetString("ninetynine");
        onehundred.tag = PlayerPrefs.GetString("onehundred");
        onhundredone.tag = PlayerPrefs.GetString("onhundredone");
        onehundredtwo.tag = PlayerPrefs.GetString("onehundredtwo");
        onehundredthree.tag = PlayerPrefs.GetString("onehundredthree");
        onehundredfour.tag = PlayerPrefs.GetString("onehundredfour");
        onehundredfive.tag = PlayerPrefs.GetString("onehundredfive");
        onhundredsix.tag = PlayerPrefs.GetString("onhundredsix");
        onehundredseven.tag = PlayerPrefs.GetString("onehundredseven");
        onehundredeight.tag = PlayerPrefs.GetString("onehundredeight");

    }

    /// <summary>
    /// Tenth group. Keys here switch to digit suffixes, "onehundred9" to "onehundred20", still
    /// matching their field names.
    /// </summary>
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

    /// <summary>
    /// Eleventh group, keys "one21" to "one32", guarded by "one21".
    /// </summary>
    private void level11()
    {
        one21.tag = PlayerPrefs.GetString("one21");
        one22.tag = PlayerPrefs.GetString("one22");
        one23.tag = PlayerPrefs.GetString("one23");
        one24.tag = PlayerPrefs.GetString("one24");
        one25.tag = PlayerPrefs.GetString("one25");
        one26.tag = PlayerPrefs.GetString("one26");
        one27.tag = PlayerPrefs.GetString("one27");
        one28.tag = PlayerPrefs.GetString("one28");
        one29.tag = PlayerPrefs.GetString("one29");
        one30.tag = PlayerPrefs.GetString("one30");
        one31.tag = PlayerPrefs.GetString("one31");
        one32.tag = PlayerPrefs.GetString("one32");
    }

    /// <summary>
    /// Twelfth and last toy group, keys "one33" to "one44". This brings the total to twelve groups
    /// of twelve, or 144 tagged objects.
    /// </summary>
    private void level12()
    {
        one33.tag = PlayerPrefs.GetString("one33");
        one34.tag = PlayerPrefs.GetString("one34");
        one35.tag = PlayerPrefs.GetString("one35");
        one36.tag = PlayerPrefs.GetString("one36");
        one37.tag = PlayerPrefs.GetString("one37");
        one38.tag = PlayerPrefs.GetString("one38");
        one39.tag = PlayerPrefs.GetString("one39");
        one40.tag = PlayerPrefs.GetString("one40");
        one41.tag = PlayerPrefs.GetString("one41");
        one42.tag = PlayerPrefs.GetString("one42");
        one43.tag = PlayerPrefs.GetString("one43");
        one44.tag = PlayerPrefs.GetString("one44");

    }
    /// <summary>
    /// Twelve level-button objects whose tags come from keys "lvl1" to "lvl12". They are declared
    /// after the methods but are used only by loadcurrentlevel.
    /// </summary>
    public GameObject lvl1;
    public GameObject lvl2;
    public GameObject lvl3;
    public GameObject lvl4;
    public GameObject lvl5;
    public GameObject lvl6;
    public GameObject lvl7;
    public GameObject lvl8;
    public GameObject lvl9;
    public GameObject lvl10;
    public GameObject lvl11;
    public GameObject lvl12;

    /// <summary>
    /// Only tags change here; which of these objects is active is left as it is. Start has checked
    /// just "lvl1", so "lvl2" to "lvl12" are read unchecked.
    /// </summary>
    void loadcurrentlevel()
    {
        lvl1.tag = PlayerPrefs.GetString("lvl1");
        lvl2.tag = PlayerPrefs.GetString("lvl2");
        lvl3.tag = PlayerPrefs.GetString("lvl3");
        lvl4.tag = PlayerPrefs.GetString("lvl4");
        lvl5.tag = PlayerPrefs.GetString("lvl5");
        lvl6.tag = PlayerPrefs.GetString("lvl6");
        lvl7.tag = PlayerPrefs.GetString("lvl7");
        lvl8.tag = PlayerPrefs.GetString("lvl8");
        lvl9.tag = PlayerPrefs.GetString("lvl9");
        lvl10.tag = PlayerPrefs.GetString("lvl10");
        lvl11.tag = PlayerPrefs.GetString("lvl11");
        lvl12.tag = PlayerPrefs.GetString("lvl12");
    }


}
