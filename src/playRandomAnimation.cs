/*
 * Keeps one Animator in a static field so other scripts can play named states on it; the field
 * stays null until this Start runs.
 */
using UnityEngine;

public class playRandomAnimation : MonoBehaviour
{
    public static Animator anim;
    public AnimationClip[] animClip;
    // Start is called before the first frame update
    void Start()
    {
        anim = GetComponent<Animator>();
    }

    public void ZoomAnim()
    {
        anim.Play("anim3");
    }
    public void Small()
    {
        anim.Play("small");
    }
    public void RandomAnim()
    {
        
        anim.Play(animClip[Random.Range(0, animClip.Length)].name);
    }
}
