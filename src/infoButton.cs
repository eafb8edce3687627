/*
 * Activates _panel and _text together when panelNtext is called.
 */
using UnityEngine;

public class infoButton : MonoBehaviour
{
    public GameObject _panel;
    public GameObject _text;

    public void panelNtext()
    {
        _panel.SetActive(true);
        _text.SetActive(true);
    }
    }
