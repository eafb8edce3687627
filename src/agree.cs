/*
 * Closes the panel and stores its tag under the "close" preference key.
 */
using UnityEngine;

public class agree : MonoBehaviour
{
    public GameObject panel;
    public void closePanel()
    {
        panel.SetActive(false);
        
        PlayerPrefs.SetString("close", panel.tag);
    }
}
