/*
 * Builds memory-card games from new Image and Button objects and a toggle pair, then clicks
 * directly and advances Host frames to check each card's sprite. The card tests pin the timing: a
 * mismatched pair still shows its fronts at 0.5 s, is back by 1.1 s, and each pair turns back on
 * its own timer.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityStandIn;
using Xunit;

// J42 memory cards, J47 exclusive toggle pair.
public class UiTests
{
    /// <summary>
    /// Each call creates a distinct 4x4 sprite, so cards only match where a test reuses one.
    /// </summary>
    static Sprite Picture() => Sprite.Create(new Texture2D(4, 4), new Rect(0, 0, 4, 4), new Vector2(0.5f, 0.5f));

    [Fact]
    public void TwoCardsFlipAndTurnBackAfterASecond()
    {
        Scene.Boot();
        Sprite back = Picture();
        Sprite[] fronts = { Picture(), Picture(), Picture() };
        var game = Scene.Add<MemoryGame>(g =>
        {
            g.cards = Enumerable.Range(0, 3).Select(i => new GameObject("Card" + i).AddComponent<Image>().gameObject.AddComponent<Button>()).ToArray();
            g.cardFrontSprites = fronts;
            g.cardBackSprite = back;
        });
        game.OnCardClicked(0);
        // A second click on the same card must not count as the pair's second card, so card 1
        // stays unset.
        game.OnCardClicked(0);
        Assert.Equal(fronts[0], game.cards[0].image.sprite);
        Assert.Null(game.cards[1].image.sprite);

        // Card 2 becomes the second card; both show their fronts at 0.5 s and show the back by 1.5
        // s.
        game.OnCardClicked(2);
        Assert.Equal(fronts[2], game.cards[2].image.sprite);
        Host.Frame(0.5f);
        Assert.Equal(fronts[2], game.cards[2].image.sprite);
        Host.RunFrames(2, 0.5f);
        Assert.Equal(back, game.cards[0].image.sprite);
        Assert.Equal(back, game.cards[2].image.sprite);
    }

    [Fact]
    public void PairsClickedWithinASecondEachTurnBackTheirOwnCards()
    {
        Scene.Boot();
        Sprite back = Picture();
        var game = Scene.Add<MemoryGame>(g =>
        {
            g.cards = Enumerable.Range(0, 4).Select(i => new GameObject("Card" + i).AddComponent<Image>().gameObject.AddComponent<Button>()).ToArray();
            g.cardFrontSprites = new[] { Picture(), Picture(), Picture(), Picture() };
            g.cardBackSprite = back;
        });
        game.OnCardClicked(0);
        game.OnCardClicked(1);
        Host.Frame(0.5f);
        game.OnCardClicked(2);
        game.OnCardClicked(3);
        // At 1.1 s the first pair, opened at 0, has turned back while the second, opened 0.6 s
        // ago, still shows its fronts; by 1.7 s all are back.
        Host.RunFrames(2, 0.3f);
        Assert.Equal(new[] { back, back, game.cardFrontSprites[2], game.cardFrontSprites[3] }, game.cards.Select(c => c.image.sprite));
        Host.RunFrames(2, 0.3f);
        Assert.All(game.cards, c => Assert.Equal(back, c.image.sprite));
    }

    [Fact]
    public void TogglesStayExclusive()
    {
        Scene.Boot();
        var pair = Scene.Add<toggle>();
        // Host.Wire connects each toggle's onValueChanged to its handler as scene listeners would.
        Host.Wire(pair.toggle1.onValueChanged, pair.OnToggleValueChanged);
        Host.Wire(pair.toggle2.onValueChanged, pair.t2);
        pair.toggle1.isOn = true;
        Host.Frame();
        Assert.False(pair.toggle2.isOn);

        // Turning toggle2 on turns toggle1 off at once, before any frame runs.
        pair.toggle2.isOn = true;
        Assert.False(pair.toggle1.isOn);
        pair.toggle1.isOn = true;
        Host.Frame();
        Assert.True(pair.toggle1.isOn);
        Assert.False(pair.toggle2.isOn);

        // upp is expected to move the on state from toggle1 to toggle2.
        pair.upp();
        Host.Frame();
        Assert.True(pair.toggle2.isOn);
        Assert.False(pair.toggle1.isOn);
    }

    [Fact]
    public void MatchingCardsStayFaceUp()
    {
        Scene.Boot();
        Sprite same = Picture();
        var game = Scene.Add<MemoryGame>(g =>
        {
            g.cards = Enumerable.Range(0, 2).Select(i => new GameObject("Card" + i).AddComponent<Image>().gameObject.AddComponent<Button>()).ToArray();
            g.cardFrontSprites = new[] { same, same };
            g.cardBackSprite = Picture();
        });
        game.OnCardClicked(0);
        game.OnCardClicked(1);
        // Equal fronts count as a match, so after 1.5 s both cards still show that sprite instead
        // of the back.
        Host.RunFrames(3, 0.5f);
        Assert.All(game.cards, c => Assert.Equal(same, c.image.sprite));
    }
}
