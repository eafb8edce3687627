using UnityEngine;

/// <summary>
/// Spins its object every frame by the x, y, z angles set in the Inspector.
/// </summary>
public class RayAnim : MonoBehaviour
{

    // Update is called once per frame
    void Update()
    {
        // The rotation is per frame, not per second, so the spin speed follows the frame rate.
        transform.Rotate(x, y, z);
    }

    public float x, y, z;
}
