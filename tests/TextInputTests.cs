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
        Assert.Equal("", chat.chatInput.text);

        Host.Type(codes.chatInput, "MIRZA100");
        codes.OnChatInputEnd();
        Assert.Equal(new[] { "freegame" }, codes.theNPC2.GetComponent<Animator>().played);

        Host.Type(codes.chatInput, "hello");
        codes.OnChatInputEnd();
        Assert.Equal("wrong code", codes.chatOutput.text);
        Assert.Single(codes.theNPC2.GetComponent<Animator>().played);
    }
}
