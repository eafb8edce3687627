/*
 * Plays the padlocked sound each time the method is invoked.
 */
using UnityEngine;

public class padlockSound : MonoBehaviour
{
    public void __padlockSound()
    {
        SoundManagerScript.Playsound("padlocked");
    }

}
