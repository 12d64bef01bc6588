using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Checks chat input against a stored password, two set numbers and an offer code. If none match,
/// it shows a random error message.
/// </summary>
public class bank : MonoBehaviour
{
    public TMP_InputField chatInput;
    public TMP_Text chatOutput;
    public TMP_InputField pass;
    public string saveprefs;
    public GameObject theNPC;
    public GameObject theNPC1;
    public GameObject theNPC2;
    public GameObject code;
    public GameObject code2;
    public string[] errorMessages;
    public string number1;
    public string number2;

    public void SaveAndDisplayText()
    {
        string textToSave = chatInput.text;
        PlayerPrefs.SetString(saveprefs, textToSave);

        chatOutput.text = textToSave;

        // پاک کردن فیلد ورودی
        chatInput.text = "";
    }

    public void OnChatInputEnd()
    {
        // The input is read before the field is cleared. Checks run in order and the first match
        // returns.
        string input = chatInput.text;
        // خالی کردن فیلد ورودی بدون توجه به محتوای آن
        chatInput.text = "";
        chatOutput.text = "";

        // بررسی تطابق با مقدار ذخیره شده در PlayerPrefs با مقداری که کاربر وارد کرده
        string savelogin = PlayerPrefs.GetString(saveprefs);
        if (input == savelogin)
        {
            theNPC.GetComponent<Animator>().Play("homeinfo");
            return; // خروج از متد بعد از تطابق
        }

        if (input == number1)
        {
            theNPC1.GetComponent<Animator>().Play("send");
            return; // خروج از متد بعد از تطابق
        }

        if (input == number2)
        {
            theNPC1.GetComponent<Animator>().Play("send2");
            return; // خروج از متد بعد از تطابق
        }

        // بررسی اینکه آیا کد پیشنهاد کلاه در پیام کاربر وجود دارد
        if (input.ToLower().Contains("hatofferenable"))
        {
            code2.GetComponent<Animator>().Play("hatoffer");
            return;
        }

        // انتخاب تصادفی یکی از پیام‌های خطا
        int errorIndex = Random.Range(0, errorMessages.Length);
        chatOutput.text += errorMessages[errorIndex];
    }
}
