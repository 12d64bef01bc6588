/*
 * Reads the whole file at filePath and logs whether its text exactly equals the input field's
 * text; nothing is returned.
 */
using System.IO;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class texturl : MonoBehaviour
{
    public string filePath;
    public TMP_InputField userInputField;

    public void CompareText()
    {
        string userText = userInputField.text;
        // Throws if the file cannot be read.
        string fileText = File.ReadAllText(filePath);

        if (fileText == userText)
        {
            Debug.Log("متن فایل با متن ورودی کاربر یکسان است.");
        }
        else
        {
            Debug.Log("متن فایل با متن ورودی کاربر متفاوت");
        }
    }
}
