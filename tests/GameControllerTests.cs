using System;
using System.Reflection;
using TMPro;
using UnityEngine;
using Xunit;

// One class, so the tests that hold the engine's static Input run one at a time.
public class GameControllerTests
{
    static GameController NewGame()
    {
        var game = new GameController
        {
            arcTf = new TextMeshProUGUI(),
            terrainTf = new TextMeshProUGUI(),
            objectTf = new TextMeshProUGUI(),
            moodTf = new TextMeshProUGUI(),
            scenarioTf = new TextMeshProUGUI()
        };
        game.SendMessage("Awake");
        game.SendMessage("Start");
        return game;
    }

    static void Frames(GameController game, bool fire1, int count)
    {
        Input.SetButton("Fire1", fire1);
        for (var i = 0; i < count; i++) game.SendMessage("Update");
    }

    static string[] Deck(string name) =>
        (string[])typeof(GameController).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(new GameController());

    [Fact]
    public void AwakeAsksForA1920By1080Window()
    {
        NewGame();
        Assert.Equal((1920, 1080, false), (Screen.width, Screen.height, Screen.fullScreen));
    }

    [Fact]
    public void TheFourthHeldFrameDrawsOneCardFromEachDeck()
    {
        var game = NewGame();
        Frames(game, true, 3);
        Assert.All(new[] { game.arcTf, game.terrainTf, game.objectTf, game.moodTf, game.scenarioTf }, tf => Assert.Null(tf.text));

        Frames(game, true, 1);
        Frames(game, false, 1);
        Assert.Contains(game.arcTf.text, Deck("arcCards"));
        Assert.Contains(game.terrainTf.text, Deck("terrainCards"));
        Assert.Contains(game.objectTf.text, Deck("objectCards"));
        Assert.Contains(game.moodTf.text, Deck("moodCards"));
        Assert.Contains(game.scenarioTf.text, Deck("scenarioModifiers"));
    }

    [Fact]
    public void AReleaseStartsTheCountAgain()
    {
        var game = NewGame();
        Frames(game, true, 3);
        Frames(game, false, 1);
        Frames(game, true, 3);
        Frames(game, false, 1);
        Assert.Null(game.arcTf.text);
    }
}
