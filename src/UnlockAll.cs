/*
 * Marks every toy object in twelve per-level arrays, assigned in the inspector, as unlocked by
 * retagging it "colored", the tag the zoom scripts require before a toy can be shown enlarged.
 * Nothing is stored here, so the change lasts only as long as those objects do.
 */
using UnityEngine;

public class UnlockAll : MonoBehaviour
{

    public GameObject[] lvl1toys;
    public GameObject[] lvl2toys;
    public GameObject[] lvl3toys;
    public GameObject[] lvl4toys;
    public GameObject[] lvl5toys;
    public GameObject[] lvl6toys;
    public GameObject[] lvl7toys;
    public GameObject[] lvl8toys;
    public GameObject[] lvl9toys;
    public GameObject[] lvl10toys;
    public GameObject[] lvl11toys;
    public GameObject[] lvl12toys;



    /// <summary>
    /// Runs the same loop over each array from level 1 to level 12. An empty array is simply
    /// skipped, but every array must be assigned, because a null one throws and leaves the later
    /// levels untagged. Retagging a toy that is already colored changes nothing, so repeated calls
    /// are harmless.
    /// </summary>
    public void unlockAllToys()
    {
        for (int i = 0; i < lvl1toys.Length; i++)
        {
            lvl1toys[i].tag = "colored";

        }
        for (int i = 0; i < lvl2toys.Length; i++)
        {
            lvl2toys[i].tag = "colored";

        }
        for (int i = 0; i < lvl3toys.Length; i++)
        {
            lvl3toys[i].tag = "colored";

        }
        for (int i = 0; i < lvl4toys.Length; i++)
        {
            lvl4toys[i].tag = "colored";

        }
        for (int i = 0; i < lvl5toys.Length; i++)
        {
            lvl5toys[i].tag = "colored";

        }
        for (int i = 0; i < lvl6toys.Length; i++)
        {
            lvl6toys[i].tag = "colored";

        }
        for (int i = 0; i < lvl7toys.Length; i++)
        {
            lvl7toys[i].tag = "colored";

        }
        for (int i = 0; i < lvl8toys.Length; i++)
        {
            lvl8toys[i].tag = "colored";

        }
        for (int i = 0; i < lvl9toys.Length; i++)
        {
            lvl9toys[i].tag = "colored";

        }
         for (int i = 0; i < lvl10toys.Length; i++)
        {
            lvl10toys[i].tag = "colored";

        }
         for (int i = 0; i < lvl11toys.Length; i++)
        {
            lvl11toys[i].tag = "colored";

        }
         for (int i = 0; i < lvl12toys.Length; i++)
        {
            lvl12toys[i].tag = "colored";

        }

    }
}
