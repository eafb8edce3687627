/*
 * Plays named sound effects through one shared AudioSource and lets the player pause and resume
 * all audio. Start loads every clip from Resources and finds the AudioSource into static fields.
 * Other scripts can then call the static Playsound by name. Playsound depends on Start having run
 * first, because before that audioSrc is not yet set.
 */
using UnityEngine;

public class SoundManagerScript : MonoBehaviour
{
    /// <summary>
    /// These fields are static, so every caller shares them. If several instances run Start, the
    /// last one to do so decides which AudioSource and clips are used.
    /// </summary>
    private static AudioClip clickSound2, eggCrackSound, swooshSound, bgSound, zoomSound, sparkleSound, padlockedSound;
    private static AudioClip unlockSound,spinSound, dingSound,starsSound;
    private static AudioSource audioSrc;
    public SpriteRenderer[] musicIcon;
    // Start is called before the first frame update
    void Start()
    {
        eggCrackSound = Resources.Load<AudioClip>("eggCrack");
        clickSound2 = Resources.Load<AudioClip>("click2");
        swooshSound = Resources.Load<AudioClip>("swoosh");
        bgSound = Resources.Load<AudioClip>("BGmusic");
        zoomSound = Resources.Load<AudioClip>("zoom");
        sparkleSound = Resources.Load<AudioClip>("sparkle");
        padlockedSound = Resources.Load<AudioClip>("padlocked");
        unlockSound = Resources.Load<AudioClip>("unlock");
        spinSound = Resources.Load<AudioClip>("spin");
        dingSound = Resources.Load<AudioClip>("ding");
        starsSound = Resources.Load<AudioClip>("stars");


        // This needs an AudioSource on the same GameObject. If there is none, audioSrc stays null
        // and later calls to Playsound fail.
        audioSrc = GetComponent<AudioSource>();

    }
    /// <summary>
    /// A name that matches no case does nothing, and matching is case-sensitive. PlayOneShot lets
    /// sounds overlap, so a sound requested while another is playing does not cut that one off.
    /// </summary>
    public static void Playsound(string clip)
    {
        switch (clip)
        {
            case "eggCrack":
                audioSrc.PlayOneShot(eggCrackSound);
                break;
            case "click2":
                audioSrc.PlayOneShot(clickSound2);
                break;
            case "swoosh":
                audioSrc.PlayOneShot(swooshSound);
                break;
            case "BGmusic":
                audioSrc.PlayOneShot(bgSound);
                break;
            case "zoom":
                audioSrc.PlayOneShot(zoomSound);
                break;
            case "sparkle":
                audioSrc.PlayOneShot(sparkleSound);
                break;
            case "padlocked":
                audioSrc.PlayOneShot(padlockedSound);
                break;
            case "unlock":
                audioSrc.PlayOneShot(unlockSound);
                break;
            case "spin":
                audioSrc.PlayOneShot(spinSound);
                break;
            case "ding":
                audioSrc.PlayOneShot(dingSound);
                break;
            case "stars":
                audioSrc.PlayOneShot(starsSound);
                break;


        }
    }

    /// <summary>
    /// This flips the global AudioListener.pause. Turning sound back on dims the three icons to
    /// half grey and half alpha, and pausing shows them at full white. musicIcon must hold at least
    /// three entries.
    /// </summary>
    public void toggleSound()
    {
        if (AudioListener.pause)
        {
            AudioListener.pause = false;
            musicIcon[0].color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
            musicIcon[1].color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
            musicIcon[2].color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
        }
        else
        {
            AudioListener.pause = true;
            musicIcon[0].color = new Color(1f, 1f, 1f, 1f);
            musicIcon[1].color = new Color(1f, 1f, 1f, 1f);
            musicIcon[2].color = new Color(1f, 1f, 1f, 1f);
        }
    }
}
