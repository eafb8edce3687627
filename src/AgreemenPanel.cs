/*
 * Hides the agreement object on wake once the "close" preference key exists, which
 * agree.closePanel writes.
 */
using UnityEngine;

public class AgreemenPanel : MonoBehaviour
{
    public GameObject agreement;
    void Awake()
    {
        if (PlayerPrefs.HasKey("close"))
        {
            agreement.SetActive(false);
            
        }
    }

}
