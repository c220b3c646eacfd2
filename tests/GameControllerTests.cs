/*
 * Tests GameController by driving it through Program.Wake and Program.Hold, as the engine would,
 * and then reading the five text fields. Each deck is read straight from GameController's private
 * arrays by reflection, so the tests compare against the same cards the controller holds.
 */
using System.Reflection;
using UnityEngine;
using Xunit;

// One class, so the tests that hold the engine's static Input run one at a time.
public class GameControllerTests
{
    /// <summary>
    /// Reads from a new GameController that never gets Awake, so it sees each deck as it is when
    /// the object is built.
    /// </summary>
    static string[] Deck(string name) =>
        (string[])typeof(GameController).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(new GameController());

    [Fact]
    public void AwakeAsksForA1920By1080Window()
    {
        Program.Wake();
        Assert.Equal((1920, 1080, false), (Screen.width, Screen.height, Screen.fullScreen));
    }

    [Fact]
    public void TheFourthHeldFrameDrawsOneCardFromEachDeck()
    {
        var game = Program.Wake();
        // Three held frames and then a release draw nothing. The next Hold(4) starts from zero and
        // reaches the fourth frame.
        Program.Hold(game, 3);
        Assert.All(new[] { game.arcTf, game.terrainTf, game.objectTf, game.moodTf, game.scenarioTf }, tf => Assert.Null(tf.text));

        Program.Hold(game, 4);
        Assert.Contains(game.arcTf.text, Deck("arcCards"));
        Assert.Contains(game.terrainTf.text, Deck("terrainCards"));
        Assert.Contains(game.objectTf.text, Deck("objectCards"));
        Assert.Contains(game.moodTf.text, Deck("moodCards"));
        Assert.Contains(game.scenarioTf.text, Deck("scenarioModifiers"));
    }

    [Fact]
    public void ARandomValueOfOneDrawsEachDecksLastCard()
    {
        var game = Program.Wake();
        var draw = UnityEngine.Random.draw;
        // Random.draw is static and shared, so the finally block puts the random source back even
        // if Hold throws.
        UnityEngine.Random.draw = () => 1f;
        try { Program.Hold(game, 4); }
        finally { UnityEngine.Random.draw = draw; }
        Assert.Equal(("Transform", "*", "*", "Zen", "A millenium"),
            (game.arcTf.text, game.terrainTf.text, game.objectTf.text, game.moodTf.text, game.scenarioTf.text));
    }

    [Fact]
    public void AReleaseStartsTheCountAgain()
    {
        var game = Program.Wake();
        Program.Hold(game, 3);
        // Six frames are held in total, but the release between the two runs resets the count, so
        // no run reaches four.
        Program.Hold(game, 3);
        Assert.Null(game.arcTf.text);
    }
}
