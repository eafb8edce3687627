/*
 * Every frame, this sets the sprite to solid black when the object is tagged "black" and to
 * untinted white when it is tagged "colored". Any other tag leaves the color unchanged.
 */
using UnityEngine;

public class changeColor : MonoBehaviour
{
   
    public void Update()
    {
        if (gameObject.tag == "black")
        {
            gameObject.GetComponent<SpriteRenderer>().color = new Color(0.0f, 0.0f, 0.0f, 1f);
        }
        else if (gameObject.tag == "colored")
        {
         
            gameObject.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);

        }
    }

 
}
