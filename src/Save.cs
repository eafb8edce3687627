/*
 * Saves progress to PlayerPrefs by copying the current tag of Inspector-assigned GameObjects into
 * string entries. Each saveLevelN method writes the tags of twelve consecutive numbered fields,
 * and saveCurrent does the same for the lvl fields. Each key is spelled exactly like its field,
 * including the irregular spellings, so code that reads an entry back must use the same string.
 * The methods share no state other than these references and may be called in any order, since
 * each call writes only its own keys. The value stored is whatever tag the object carries at that
 * moment, such as "black", "colored", "unlocked" or "current" as set by other scripts here.
 */
using UnityEngine;

public class Save : MonoBehaviour
{

    /// <summary>
    /// One reference per numbered item, assigned in the Inspector. The rows hold unequal numbers of
    /// fields, so a field's position in a declaration line does not tell you which save method uses
    /// it; the saveLevel methods group them strictly by the number in the name.
    /// </summary>
    public GameObject one, two, three, four, five, six, seven, eight, nine;
    public GameObject ten, eleven, twelve, thirteen, fourteen, fifteen, sixteen, seventeen, eighteen, nineteen;
    public GameObject twenty, twentyone, twentytwo, twentythree, twentyfour, twentyfive, twentysix, twentyseven, twentyeight, twentynine;
    public GameObject thirty, thirtyone, thirtytwo, thirtythree, thirtyfour, thirtyfive, thirtysix, thirtyseven, thirtyeight, thirtynine;
    public GameObject forty, fortyone, fortytwo, fortythree, fortyfour, fortyfive, fortysix, fortyseven, fortyeight, fourtynine;
    public GameObject fifty, fiftyone, fiftytwo, fiftythree, fiftyfour, fiftyfive, fiftysix, fiftyseven, fiftyeight, fiftynine;
    public GameObject sixty, sixtyone, sixtytwo, sixtythree, sixtyfour, sixtyfive, sixtysix, sixtyseven, sixtyeight, sixtynine;
    public GameObject seventy, seventyone, seventytwo, seventythree, seventyfour, seventyfive, seventysix, seventyseven, seventyeight, seventynine;
    public GameObject eighty, eightyone, eightytwo, eightythree, eightyfour, eightyfive, eightysix, eightyseven, eightyeight, eightynine;
    public GameObject ninety, ninetyone, ninetytwo, ninetythree, ninetyfour, ninetyfive, ninetysix, ninetyseven, ninetyeight, ninetynine;
    public GameObject onehundred, onhundredone, onehundredtwo, onehundredthree, onehundredfour, onehundredfive, onhundredsix, onehundredseven, onehundredeight, onehundred9;
    public GameObject onehundred10, onehundred11, onehundred12, onehundred13, onehundred14, onehundred15, onehundred16, onehundred17, onehundred18, onehundred19, onehundred20;
    public GameObject one21, one22, one23, one24, one25, one26, one27, one28, one29, one30;
    public GameObject one31, one32, one33, one34, one35, one36, one37, one38, one39, one40, one41, one42, one43, one44;
    /// <summary>
    /// One object per level, saved only by saveCurrent. unlocklevel9panelScript changes tags on its
    /// own lvl array before calling saveCurrent, so these fields need to reference the same objects
    /// for those changes to be saved.
    /// </summary>
    public GameObject lvl1, lvl2, lvl3, lvl4, lvl5, lvl6, lvl7, lvl8, lvl9, lvl10, lvl11, lvl12;


    /// <summary>
    /// Level n covers items 12(n-1)+1 through 12n, so level 1 covers one to twelve. If any field
    /// here is unassigned, reading its tag throws, so the method stops there: keys before it are
    /// already set and keys after it are not.
    /// </summary>
    public void saveLevel1()
    {
        // SetString replaces any earlier value under the same key, so saving again simply
        // overwrites. Unity normally writes PlayerPrefs to disk on quit or on PlayerPrefs.Save,
        // and this class does not call PlayerPrefs.Save.
        PlayerPrefs.SetString("one", one.tag);
        PlayerPrefs.SetString("two", two.tag);
        PlayerPrefs.SetString("three", three.tag);
        PlayerPrefs.SetString("four", four.tag);
        PlayerPrefs.SetString("five", five.tag);
        PlayerPrefs.SetString("six", six.tag);
        PlayerPrefs.SetString("seven", seven.tag);
        PlayerPrefs.SetString("eight", eight.tag);
        PlayerPrefs.SetString("nine", nine.tag);
        PlayerPrefs.SetString("ten", ten.tag);
        PlayerPrefs.SetString("eleven", eleven.tag);
        PlayerPrefs.SetString("twelve", twelve.tag);
    }

    /// <summary>
    /// Items 13 to 24, following on from saveLevel1 with no gap and no overlap.
    /// </summary>
    public void saveLevel2()
    {
        PlayerPrefs.SetString("thirteen", thirteen.tag);
        PlayerPrefs.SetString("fourteen", fourteen.tag);
        PlayerPrefs.SetString("fifteen", fifteen.tag);
        PlayerPrefs.SetString("sixteen", sixteen.tag);
        PlayerPrefs.SetString("seventeen", seventeen.tag);
        PlayerPrefs.SetString("eighteen", eighteen.tag);
        PlayerPrefs.SetString("nineteen", nineteen.tag);
        PlayerPrefs.SetString("twenty", twenty.tag);
        PlayerPrefs.SetString("twentyone", twentyone.tag);
        PlayerPrefs.SetString("twentytwo", twentytwo.tag);
        PlayerPrefs.SetString("twentythree", twentythree.tag);
        PlayerPrefs.SetString("twentyfour", twentyfour.tag);
    }

    /// <summary>
    /// Items 25 to 36, using the fields split across the twenty and thirty declaration rows.
    /// </summary>
    public void saveLevel3()
    {
        PlayerPrefs.SetString("twentyfive", twentyfive.tag);
        PlayerPrefs.SetString("twentysix", twentysix.tag);
        PlayerPrefs.SetString("twentyseven", twentyseven.tag);
        PlayerPrefs.SetString("twentyeight", twentyeight.tag);
        PlayerPrefs.SetString("twentynine", twentynine.tag);
        PlayerPrefs.SetString("thirty", thirty.tag);
        PlayerPrefs.SetString("thirtyone", thirtyone.tag);
        PlayerPrefs.SetString("thirtytwo", thirtytwo.tag);
        PlayerPrefs.SetString("thirtythree", thirtythree.tag);
        PlayerPrefs.SetString("thirtyfour", thirtyfour.tag);
        PlayerPrefs.SetString("thirtyfive", thirtyfive.tag);
        PlayerPrefs.SetString("thirtysix", thirtysix.tag);
    }

    /// <summary>
    /// Items 37 to 48. The block ends at fortyeight, so item forty-nine belongs to level 5.
    /// </summary>
    public void saveLevel4()
    {
        PlayerPrefs.SetString("thirtyseven", thirtyseven.tag);
        PlayerPrefs.SetString("thirtyeight", thirtyeight.tag);
        PlayerPrefs.SetString("thirtynine", thirtynine.tag);
        PlayerPrefs.SetString("forty", forty.tag);
        PlayerPrefs.SetString("fortyone", fortyone.tag);
        PlayerPrefs.SetString("fortytwo", fortytwo.tag);
        PlayerPrefs.SetString("fortythree", fortythree.tag);
        PlayerPrefs.SetString("fortyfour", fortyfour.tag);
        PlayerPrefs.SetString("fortyfive", fortyfive.tag);
        PlayerPrefs.SetString("fortysix", fortysix.tag);
        PlayerPrefs.SetString("fortyseven", fortyseven.tag);
        PlayerPrefs.SetString("fortyeight", fortyeight.tag);
    }
    /// <summary>
    /// Items 49 to 60, using the formula 12·4+1 = 49 to 12·5 = 60. The first key is "fourtynine",
    /// matching the field's spelling; it is not "fortynine".
    /// </summary>
    public void saveLevel5()
    {
        PlayerPrefs.SetString("fourtynine", fourtynine.tag);
        PlayerPrefs.SetString("fifty", fifty.tag);
        PlayerPrefs.SetString("fiftyone", fiftyone.tag);
        PlayerPrefs.SetString("fiftytwo", fiftytwo.tag);
        PlayerPrefs.SetString("fiftythree", fiftythree.tag);
        PlayerPrefs.SetString("fiftyfour", fiftyfour.tag);
        PlayerPrefs.SetString("fiftyfive", fiftyfive.tag);
        PlayerPrefs.SetString("fiftysix", fiftysix.tag);
        PlayerPrefs.SetString("fiftyseven", fiftyseven.tag);
        PlayerPrefs.SetString("fiftyeight", fiftyeight.tag);
        PlayerPrefs.SetString("fiftynine", fiftynine.tag);
        PlayerPrefs.SetString("sixty", sixty.tag);
    }

    /// <summary>
    /// Items 61 to 72.
    /// </summary>
    public void saveLevel6()
    {
        PlayerPrefs.SetString("sixtyone", sixtyone.tag);
        PlayerPrefs.SetString("sixtytwo", sixtytwo.tag);
        PlayerPrefs.SetString("sixtythree", sixtythree.tag);
        PlayerPrefs.SetString("sixtyfour", sixtyfour.tag);
        PlayerPrefs.SetString("sixtyfive", sixtyfive.tag);
        PlayerPrefs.SetString("sixtysix", sixtysix.tag);
        PlayerPrefs.SetString("sixtyseven", sixtyseven.tag);
        PlayerPrefs.SetString("sixtyeight", sixtyeight.tag);
        PlayerPrefs.SetString("sixtynine", sixtynine.tag);
        PlayerPrefs.SetString("seventy", seventy.tag);
        PlayerPrefs.SetString("seventyone", seventyone.tag);
        PlayerPrefs.SetString("seventytwo", seventytwo.tag);
    }
    /// <summary>
    /// Items 73 to 84.
    /// </summary>
    public void saveLevel7()
    {
        PlayerPrefs.SetString("seventythree", seventythree.tag);
        PlayerPrefs.SetString("seventyfour", seventyfour.tag);
        PlayerPrefs.SetString("seventyfive", seventyfive.tag);
        PlayerPrefs.SetString("seventysix", seventysix.tag);
        PlayerPrefs.SetString("seventyseven", seventyseven.tag);
        PlayerPrefs.SetString("seventyeight", seventyeight.tag);
        PlayerPrefs.SetString("seventynine", seventynine.tag);
        PlayerPrefs.SetString("eighty", eighty.tag);
        PlayerPrefs.SetString("eightyone", eightyone.tag);
        PlayerPrefs.SetString("eightytwo", eightytwo.tag);
        PlayerPrefs.SetString("eightythree", eightythree.tag);
        PlayerPrefs.SetString("eightyfour", eightyfour.tag);
    }
    /// <summary>
    /// Items 85 to 96.
    /// </summary>
    public void saveLevel8()
    {
        PlayerPrefs.SetString("eightyfive", eightyfive.tag);
        PlayerPrefs.SetString("eightysix", eightysix.tag);
        PlayerPrefs.SetString("eightyseven", eightyseven.tag);
        PlayerPrefs.SetString("eightyeight", eightyeight.tag);
        PlayerPrefs.SetString("eightynine", eightynine.tag);
        PlayerPrefs.SetString("ninety", ninety.tag);
        PlayerPrefs.SetString("ninetyone", ninetyone.tag);
        PlayerPrefs.SetString("ninetytwo", ninetytwo.tag);
        PlayerPrefs.SetString("ninetythree", ninetythree.tag);
        PlayerPrefs.SetString("ninetyfour", ninetyfour.tag);
        PlayerPrefs.SetString("ninetyfive", ninetyfive.tag);
        PlayerPrefs.SetString("ninetysix", ninetysix.tag);
    }

    /// <summary>
    /// Items 97 to 108. The keys "onhundredone" and "onhundredsix" copy their fields' spelling, so
    /// any lookup of these entries has to use those exact strings.
    /// </summary>
    public void saveLevel9()
    {
        PlayerPrefs.SetString("ninetyseven", ninetyseven.tag);
        PlayerPrefs.SetString("ninetyeight", ninetyeight.tag);
        PlayerPrefs.SetString("ninetynine", ninetynine.tag);
        PlayerPrefs.SetString("onehundred", onehundred.tag);
        PlayerPrefs.SetString("onhundredone", onhundredone.tag);
        PlayerPrefs.SetString("onehundredtwo", onehundredtwo.tag);
        PlayerPrefs.SetString("onehundredthree", onehundredthree.tag);
        PlayerPrefs.SetString("onehundredfour", onehundredfour.tag);
        PlayerPrefs.SetString("onehundredfive", onehundredfive.tag);
        PlayerPrefs.SetString("onhundredsix", onhundredsix.tag);
        PlayerPrefs.SetString("onehundredseven", onehundredseven.tag);
        PlayerPrefs.SetString("onehundredeight", onehundredeight.tag);
    }

    /// <summary>
    /// Items 109 to 120. The first item, onehundred9, is declared at the end of the onehundred row,
    /// and the other eleven come from the following row.
    /// </summary>
    public void saveLevel10()
    {
        PlayerPrefs.SetString("onehundred9", onehundred9.tag);
        PlayerPrefs.SetString("onehundred10", onehundred10.tag);
        PlayerPrefs.SetString("onehundred11", onehundred11.tag);
        PlayerPrefs.SetString("onehundred12", onehundred12.tag);
        PlayerPrefs.SetString("onehundred13", onehundred13.tag);
        PlayerPrefs.SetString("onehundred14", onehundred14.tag);
        PlayerPrefs.SetString("onehundred15", onehundred15.tag);
        PlayerPrefs.SetString("onehundred16", onehundred16.tag);
        PlayerPrefs.SetString("onehundred17", onehundred17.tag);
        PlayerPrefs.SetString("onehundred18", onehundred18.tag);
        PlayerPrefs.SetString("onehundred19", onehundred19.tag);
        PlayerPrefs.SetString("onehundred20", onehundred20.tag);
    }

    /// <summary>
    /// Items 121 to 132. From this point the names shorten to "one" plus the last two digits, so
    /// "one21" stands for item 121.
    /// </summary>
    public void saveLevel11()
    {
        PlayerPrefs.SetString("one21", one21.tag);
        PlayerPrefs.SetString("one22", one22.tag);
        PlayerPrefs.SetString("one23", one23.tag);
        PlayerPrefs.SetString("one24", one24.tag);
        PlayerPrefs.SetString("one25", one25.tag);
        PlayerPrefs.SetString("one26", one26.tag);
        PlayerPrefs.SetString("one27", one27.tag);
        PlayerPrefs.SetString("one28", one28.tag);
        PlayerPrefs.SetString("one29", one29.tag);
        PlayerPrefs.SetString("one30", one30.tag);
        PlayerPrefs.SetString("one31", one31.tag);
        PlayerPrefs.SetString("one32", one32.tag);
    }
    /// <summary>
    /// Items 133 to 144, the last twelve of the one31 to one44 row.
    /// </summary>
    public void saveLevel12()
    {
        PlayerPrefs.SetString("one33", one33.tag);
        PlayerPrefs.SetString("one34", one34.tag);
        PlayerPrefs.SetString("one35", one35.tag);
        PlayerPrefs.SetString("one36", one36.tag);
        PlayerPrefs.SetString("one37", one37.tag);
        PlayerPrefs.SetString("one38", one38.tag);
        PlayerPrefs.SetString("one39", one39.tag);
        PlayerPrefs.SetString("one40", one40.tag);
        PlayerPrefs.SetString("one41", one41.tag);
        PlayerPrefs.SetString("one42", one42.tag);
        PlayerPrefs.SetString("one43", one43.tag);
        PlayerPrefs.SetString("one44", one44.tag);
    }

    /// <summary>
    /// Saves the tag of every level object under the keys "lvl1" to "lvl12". It is called after a
    /// level's tag changes, for example when unlocklevel9panelScript marks one level "unlocked" and
    /// the next "current". As with the other methods, an unassigned field stops the method partway
    /// through.
    /// </summary>
    public void saveCurrent()
    {
        PlayerPrefs.SetString("lvl1", lvl1.tag);
        PlayerPrefs.SetString("lvl2", lvl2.tag);
        PlayerPrefs.SetString("lvl3", lvl3.tag);
        PlayerPrefs.SetString("lvl4", lvl4.tag);
        PlayerPrefs.SetString("lvl5", lvl5.tag);
        PlayerPrefs.SetString("lvl6", lvl6.tag);
        PlayerPrefs.SetString("lvl7", lvl7.tag);
        PlayerPrefs.SetString("lvl8", lvl8.tag);
        PlayerPrefs.SetString("lvl9", lvl9.tag);
        PlayerPrefs.SetString("lvl10", lvl10.tag);
        PlayerPrefs.SetString("lvl11", lvl11.tag);
        PlayerPrefs.SetString("lvl12", lvl12.tag);
    }

}
