/*
 * Handles the end of typing in a TMP input field. It takes the message, clears the field, and
 * plays one Animator state on theNPC chosen by keyword matching. Keyword groups are tested in a
 * fixed order, and the first group with any match decides the state. A message that matches no
 * group plays "404". theNPC must carry an Animator, because each branch fetches one and plays a
 * state on it.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;


public class searchen : MonoBehaviour
{
    public TMP_InputField chatInput;
    public GameObject theNPC;

    public void OnChatInputEnd()
    {
        // The text is copied before the field is cleared. Clearing first would leave an empty
        // message to test.
        string userMessage = chatInput.text;
        chatInput.text = "";
        // Contains is a substring test, so a keyword inside a longer word also matches. This group
        // is tested first, so it takes priority over every later group.
        if (userMessage.ToLower().Contains("سکس") || userMessage.ToLower().Contains("کون") || userMessage.ToLower().Contains("کص") || userMessage.ToLower().Contains("کس")|| userMessage.ToLower().Contains("کیر")|| userMessage.ToLower().Contains("فیلم سوپر")|| userMessage.ToLower().Contains("زن زندگی")|| userMessage.ToLower().Contains("دیکتاتور")|| userMessage.ToLower().Contains("پهلوی")|| userMessage.ToLower().Contains("بسیجی") || userMessage.ToLower().Contains("سبزی پلو") || userMessage.ToLower().Contains("سلیمانی") || userMessage.ToLower().Contains("پورن"))
        {
            theNPC.GetComponent<Animator>().Play("searcherror");
        }

        else if (userMessage.ToLower().Contains("کاکا") || userMessage.ToLower().Contains("کاکاسنگی"))
        {
            theNPC.GetComponent<Animator>().Play("kakapost");
        }


        
        else if (userMessage.ToLower().Contains("گیگاچد"))
        {
            // This keyword plays the same state as the group above.
            theNPC.GetComponent<Animator>().Play("kakapost");
        }
        
        


        else if (userMessage.ToLower().Contains("کالاف") || userMessage.ToLower().Contains("کالاف دیوتی") || userMessage.ToLower().Contains("call of") || userMessage.ToLower().Contains("پابجی")|| userMessage.ToLower().Contains("پابجی موبایل"))
        {
            theNPC.GetComponent<Animator>().Play("callpost");
        }


        else if (userMessage.ToLower().Contains("پوکر") || userMessage.ToLower().Contains("ایموجی") || userMessage.ToLower().Contains("بازی"))
        {
            theNPC.GetComponent<Animator>().Play("pokerpost");
        }


        else if (userMessage.ToLower().Contains("bts") || userMessage.ToLower().Contains("بی تی اس"))
        {
            theNPC.GetComponent<Animator>().Play("btspost");
        }


        else if (userMessage.ToLower().Contains("ماشین") || userMessage.ToLower().Contains("دنا") || userMessage.ToLower().Contains("پراید") || userMessage.ToLower().Contains("206")|| userMessage.ToLower().Contains("تیبا")|| userMessage.ToLower().Contains("ساینا")|| userMessage.ToLower().Contains("پژو")|| userMessage.ToLower().Contains("ایران خودرو")|| userMessage.ToLower().Contains("سایپا")|| userMessage.ToLower().Contains("وانت"))
        {
            theNPC.GetComponent<Animator>().Play("car");
        }

        else if (userMessage.ToLower().Contains("سیگما"))
        {
            theNPC.GetComponent<Animator>().Play("sigmapost");
        }
        else if (userMessage.ToLower().Contains("سکه") || userMessage.ToLower().Contains("الماس"))
        {
            theNPC.GetComponent<Animator>().Play("freecoin");
        }

        else
        {
            // Any message that matches no keyword ends here, including an empty one, because a
            // non-empty keyword is never found in an empty string.
            theNPC.GetComponent<Animator>().Play("404");
        }


    }
}
