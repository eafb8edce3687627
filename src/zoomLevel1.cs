/*
 * On each left click, this shows an enlarged copy of a toy if the click lands on a toy tagged
 * "colored" while no zoom is open. Any other click, including one made while the zoom is showing,
 * hides the zoom and its panel.
 */
using UnityEngine;

public class zoomLevel1 : MonoBehaviour
{
    public GameObject zoomHolder;
    public SpriteRenderer[] Toysprites;
    public GameObject _panel;

    // Update is called once per frame
    public void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            var mousePosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            // A zero direction makes this a point test at the clicked world position, which picks
            // the 2D collider under the cursor.
            var hit = Physics2D.Raycast(mousePosition, Vector2.zero);

            if (hit.collider != null && zoomHolder.activeSelf == false && hit.collider.gameObject.tag == "colored")
            {
                SoundManagerScript.Playsound("zoom");
                // The collider's name must be a 1-based number: a toy named "3" gives index 2 and
                // uses Toysprites[2]. A name that is not a number makes int.Parse throw.
                int i = int.Parse(hit.collider.name) - 1;
                zoomHolder.GetComponent<SpriteRenderer>().sprite = Toysprites[i].sprite;
                zoomHolder.SetActive(true);
                _panel.SetActive(true);
            }
            else
            {
                zoomHolder.SetActive(false);
                _panel.SetActive(false);
            }
        }
    }

}
