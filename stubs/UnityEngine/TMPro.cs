// Stand-in for the TextMeshPro package (TMPro): texts hold their text, and an input field runs its
// input validator on each character typed into it.
using System;
using UnityEngine;
using UnityEngine.UI;

namespace TMPro
{
    public abstract class TMP_Text : MaskableGraphic
    {
        public string text { get; set; } = "";
    }

    public class TextMeshProUGUI : TMP_Text { }

    [Serializable]
    public abstract class TMP_InputValidator : ScriptableObject
    {
        public abstract char Validate(ref string text, ref int pos, char ch);
    }

    public class TMP_InputField : Selectable
    {
        public string text { get; set; } = "";
        public TMP_InputValidator inputValidator { get; set; }
        public int caretPosition { get; set; }

        /// <summary>One typed character: the validator edits the text itself, or it is inserted at the caret.</summary>
        internal void Append(char ch)
        {
            string value = text;
            int pos = Math.Min(caretPosition, value.Length);
            if (inputValidator != null)
            {
                if (inputValidator.Validate(ref value, ref pos, ch) == '\0') return;
            }
            else
            {
                value = value.Insert(pos++, ch.ToString());
            }
            text = value;
            caretPosition = pos;
        }
    }
}
