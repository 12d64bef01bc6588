/*
 * Handles a submitted code entry by clearing both fields and then testing the lowercased input
 * against four fixed substrings in turn. The first match plays its animation on theNPC or theNPC2.
 * Input that matches none of them gets a random entry from errorMessages written into the emptied
 * output.
 */
using UnityEngine;
using TMPro;

public class code : MonoBehaviour
{
    public TMP_InputField chatInput;
    public TMP_Text chatOutput;
    public GameObject theNPC;
    public GameObject theNPC2;
    public string[] errorMessages;

    public void OnChatInputEnd()
    {
        string input = chatInput.text;
        // خالی کردن فیلد ورودی بدون توجه به محتوای آن
        chatInput.text = "";
        chatOutput.text = "";

        // The test uses Contains rather than equality, so a code inside longer text still matches,
        // and earlier checks take precedence.
        if (input.ToLower().Contains("190200"))
        {
            theNPC.GetComponent<Animator>().Play("shopf");
            return;
        }

        if (input.ToLower().Contains("14032024"))
        {
            theNPC2.GetComponent<Animator>().Play("rewcoin");
            return;
        }

        if (input.ToLower().Contains("mirza100"))
        {
            theNPC2.GetComponent<Animator>().Play("freegame");
            return;
        }

        if (input.ToLower().Contains("10002300"))
        {
            theNPC2.GetComponent<Animator>().Play("joinc");
            return;
        }

        // انتخاب تصادفی یکی از پیام‌های خطا
        int errorIndex = Random.Range(0, errorMessages.Length);
        chatOutput.text += errorMessages[errorIndex];
    }
}
