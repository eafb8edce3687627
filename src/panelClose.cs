/*
 * On any left click whose world point lands on a 2D collider while the panel is shown, hides the
 * panel and its text.
 */
using UnityEngine;

public class panelClose : MonoBehaviour
{
    public GameObject _panel;
    public GameObject _text;
    void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            Vector3 mousePosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            // A zero direction makes the ray test only the clicked point itself.
            RaycastHit2D hitInformation = Physics2D.Raycast(new Vector2(mousePosition.x, mousePosition.y), Vector2.zero);
            if (hitInformation.collider != null && _panel.activeSelf)
            {
                _panel.SetActive(false);
                _text.SetActive(false);
            }
        }
    }
}
