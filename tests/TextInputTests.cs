/*
 * Types into TMP input fields with Host.Type and calls each script's end-of-input or compare
 * method, then checks the output text, the animator triggers or Host.Log.
 */
using System.Linq;
using TMPro;
using UnityEngine;
using UnityStandIn;
using Xunit;

// J14 keyword responders and code redeemers, J48 comparing input with a file, J49 phone numbers.
public class TextInputTests
{
    [Fact]
    public void ChatAnswersAKeywordRedeemsACodeAndRefusesTheRest()
    {
        Scene.Boot();
        var chat = Scene.Add<Chatroom>(c => c.mohajer = new[] { "stay here" });
        var codes = Scene.Add<code>(c => c.errorMessages = new[] { "wrong code" });

        Host.Type(chat.chatInput, "بابا مهاجرت کنم؟");
        chat.OnChatInputEnd();
        Assert.Equal("stay here", chat.chatOutput.text);
        // After a reply the input field is expected to be cleared.
        Assert.Equal("", chat.chatInput.text);

        Host.Type(codes.chatInput, "MIRZA100");
        codes.OnChatInputEnd();
        Assert.Equal(new[] { "freegame" }, codes.theNPC2.GetComponent<Animator>().played);

        Host.Type(codes.chatInput, "hello");
        codes.OnChatInputEnd();
        Assert.Equal("wrong code", codes.chatOutput.text);
        // Single shows the wrong code added no trigger after the one freegame from the valid code.
        Assert.Single(codes.theNPC2.GetComponent<Animator>().played);
    }

    [Fact]
    public void ShortKeywordsAnswerOnlyAsWholeWords()
    {
        Scene.Boot();
        var chat = Scene.Add<Chatroom>(c =>
        {
            // Each public string[] field gets a one-element array holding its own name, so the
            // reply text names the field whose keyword answered.
            foreach (var f in typeof(Chatroom).GetFields().Where(f => f.FieldType == typeof(string[]))) f.SetValue(c, new[] { f.Name });
        });
        string Reply(string message) { Host.Type(chat.chatInput, message); chat.OnChatInputEnd(); return chat.chatOutput.text; }

        Assert.Equal("arena", Reply("نه"));
        // Each of these inputs must not produce the reply named in its assertion; the test
        // requires short keywords to answer only as whole words.
        Assert.NotEqual("sex", Reply("خرید"));
        Assert.NotEqual("by", Reply("باید"));
        Assert.NotEqual("arena", Reply("خانه"));
        Assert.NotEqual("gay", Reply("زندگی"));
    }

    [Fact]
    public void InputIsComparedWithTheWholeFile()
    {
        Scene.Boot();
        string file = System.IO.Path.Combine(Application.persistentDataPath, "key.txt");
        System.IO.File.WriteAllText(file, "open sesame");
        var check = Scene.Add<texturl>(t => t.filePath = file);

        // The whole file text matches and the prefix open does not, so a match logs the first line
        // and a mismatch the second.
        check.userInputField.text = "open sesame";
        check.CompareText();
        check.userInputField.text = "open";
        check.CompareText();
        Assert.Equal(new[] { "متن فایل با متن ورودی کاربر یکسان است.", "متن فایل با متن ورودی کاربر متفاوت" }, Host.Log);
    }

    [Fact]
    public void PhoneNumberIsFormattedAsItIsTyped()
    {
        Scene.Boot();
        var field = new GameObject("Phone").AddComponent<TMP_InputField>();
        field.inputValidator = ScriptableObject.CreateInstance<TMP_PhoneNumberValidator>();
        Host.Type(field, "555");
        // After three digits the validator has added the parentheses and a trailing space.
        Assert.Equal("(555) ", field.text);

        // The x is dropped; (555) 123-4567 is 14 characters, and the caret ends after the last
        // digit at 14.
        Host.Type(field, "1234x567");
        Assert.Equal("(555) 123-4567", field.text);
        Assert.Equal(14, field.caretPosition);
    }
}
