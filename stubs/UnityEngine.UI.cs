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
            set { Engine.Show(ref canPress, value, "interactable " + gameObject.path + " = " + value); }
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
            set { Engine.Show(ref fill, value, "fill " + gameObject.path + " = " + Engine.Number(value)); }
        }

        public Color color
        {
            get { return tint; }
            set { Engine.Show(ref tint, value, "color " + gameObject.path + " = " + value); }
        }
    }
}
