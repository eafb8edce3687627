// Stand-in for TextMeshPro (namespace TMPro): the text of a TextMeshProUGUI, printed as one line
// when it changes, in place of drawing it.
using UnityEngine;

namespace TMPro
{
    public class TextMeshProUGUI : Component
    {
        string shown;

        public string text
        {
            get { return shown; }
            set { Engine.Show(ref shown, value, "text " + gameObject.path + " = " + value); }
        }
    }
}
