// Stand-in for Unity's UI package (namespace UnityEngine.UI): the Button and Image members that the
// scripts in src/ call. A change that would show on screen is printed as one line instead.
namespace UnityEngine.UI
{
    public class Button : Component
    {
        bool canPress = true;

        public bool interactable
        {
            get { return canPress; }
            set
            {
                if (canPress != value)
                {
                    Engine.Print("interactable " + gameObject.path + " = " + value);
                }
                canPress = value;
            }
        }

        /// <summary>
        /// The Image on the button's own object.
        /// </summary>
        public Image image
        {
            get { return GetComponent<Image>(); }
        }
    }

    public class Image : Component
    {
        float fill = 1;
        Color tint = new Color(1, 1, 1, 1);

        public float fillAmount
        {
            get { return fill; }
            set
            {
                if (fill != value)
                {
                    Engine.Print("fill " + gameObject.path + " = " + Engine.Number(value));
                }
                fill = value;
            }
        }

        public Color color
        {
            get { return tint; }
            set
            {
                if (tint != value)
                {
                    Engine.Print("color " + gameObject.path + " = " + value);
                }
                tint = value;
            }
        }
    }
}
