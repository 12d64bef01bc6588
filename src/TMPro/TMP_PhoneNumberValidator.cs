/*
 * Formats typed digits into a phone number shaped like (123) 456-7890 for a TextMeshPro input, one
 * character per call. Each digit is appended at the end of the text along with any bracket, space
 * or dash due at that length, and pos is moved to the new end of the text.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Serialization;
using UnityEngine.UI;

namespace TMPro
{
    [Serializable]
    public class TMP_PhoneNumberValidator : TMP_InputValidator
    {
        public override char Validate(ref string text, ref int pos, char ch)
        {
            Debug.Log("Trying to validate...");

            // Any non-digit returns the null character and leaves text and pos unchanged.
            if (ch < '0' || ch > '9') { return '\0'; }

            int length = text.Length;

            // Only the pass where i equals the old length appends; earlier passes just overwrite
            // pos, so the last case reached sets it. At length 14 or more no case matches that
            // pass, nothing is appended and pos ends at 14.
            for (int i = 0; i < length + 1; i++)
            {
                switch (i)
                {
                    case 0:
                        if (i == length) { text += "(" + ch; }

                        pos = 2;
                        break;

                    case 1:
                        if (i == length) { text += ch; }

                        pos = 2;
                        break;

                    case 2:
                        if (i == length) { text += ch; }

                        pos = 3;
                        break;

                    case 3:
                        if (i == length) { text += ch + ") "; }

                        pos = 6;
                        break;

                    // Lengths 4, 5 and 9 cover text that stops short of a separator, e.g. "(123"
                    // plus 4 gives "(123) 4" with pos 7.
                    case 4:
                        if (i == length) { text += ") " + ch; }

                        pos = 7;
                        break;

                    case 5:
                        if (i == length) { text += " " + ch; }

                        pos = 7;
                        break;

                    case 6:
                        if (i == length) { text += ch; }

                        pos = 7;
                        break;

                    case 7:

                        if (i == length) { text += ch; }
                        pos = 8;
                        break;

                    case 8:
                        if (i == length) { text += ch + "-"; }

                        pos = 10;
                        break;

                    case 9:
                        if (i == length) { text += "-" + ch; }

                        pos = 11;
                        break;

                    case 10:
                        if (i == length) { text += ch; }

                        pos = 11;
                        break;

                    case 11:
                        if (i == length) { text += ch; }

                        pos = 12;
                        break;

                    case 12:
                        if (i == length) { text += ch; }

                        pos = 13;
                        break;

                    case 13:
                        if (i == length) { text += ch; }

                        pos = 14;
                        break;
                }
            }
            return ch;
        }

    }
}
