/*
 * On each left click, finds the 2D collider under the pointer and either opens or closes a zoomed
 * view of a toy. If the view is hidden and the clicked object is tagged "colored", its sprite goes
 * into zoomHolder and both zoomHolder and _panel are shown. Any other click hides both, including
 * a click anywhere while the view is open.
 */
using UnityEngine;

public class zoomLevel2 : MonoBehaviour
{

    public GameObject zoomHolder;

    public SpriteRenderer[] Toysprites;
 public GameObject _panel;



    public void Update()
        {
            if (Input.GetMouseButtonDown(0))
            {
                Vector3 v = Camera.main.ScreenToWorldPoint(Input.mousePosition);

                // A zero direction makes this a point test that reports the collider at the
                // clicked world position. Only x and y of the converted point are used.
                RaycastHit2D hitInfo = Physics2D.Raycast(new Vector2(v.x, v.y), Vector2.zero);
                if (hitInfo.collider != null)
                {
                    if(zoomHolder.activeSelf == false)
                    {
                        if (hitInfo.collider.gameObject.tag == "colored")
                        {
                            SoundManagerScript.Playsound("zoom");
                            // Collider names are read as 1-based numbers, so a toy named "3" shows
                            // Toysprites[2]. Every clickable colored object needs a numeric name
                            // within the array's range.
                            int i = int.Parse(hitInfo.collider.name) - 1;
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
                    else
                    {
                        zoomHolder.SetActive(false);
                        _panel.SetActive(false);
                    }
                }
                else
                {
                    zoomHolder.SetActive(false);
                    _panel.SetActive(false);
                }
                
            }
        }
}
