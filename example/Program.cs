// Plays the engine's part: creates GameController, assigns its five fields as the Inspector would,
// sends Awake and Start, then for each line typed holds Fire1 for that many frames and releases it.
using System;
using TMPro;
using UnityEngine;

var game = Program.Wake();
Console.WriteLine($"Window {Screen.width}x{Screen.height}, {(Screen.fullScreen ? "fullscreen" : "windowed")}");

string line;
while ((line = Console.ReadLine()) != null)
{
    int.TryParse(line, out var frames);
    Program.Hold(game, frames);
    Console.WriteLine($"Arc: {game.arcTf.text} | Terrain: {game.terrainTf.text} | Object: {game.objectTf.text} | Mood: {game.moodTf.text} | Horizon: {game.scenarioTf.text}");
}

public partial class Program
{
    public static GameController Wake()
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

    // Holds Fire1 for that many frames, then sends one more frame with it released.
    public static void Hold(GameController game, int frames)
    {
        Input.SetButton("Fire1", true);
        for (var i = 0; i < frames; i++) game.SendMessage("Update");
        Input.SetButton("Fire1", false);
        game.SendMessage("Update");
    }
}
