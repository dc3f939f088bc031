// The engine host for a console: starts the game, runs frames in real time, turns typed lines
// into taps and prints the screen as text.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using UnityEngine;

// Boots the world and runs frames until Home is built, so the first print already shows Home.
Scenes.Start();
Host.Print();
// The game only moves on when a line arrives; this clock measures the real time between lines so
// it can be caught up all at once.
Stopwatch clock = Stopwatch.StartNew();
string line;
while ((line = Console.ReadLine()) != null)
{
    // Catches up the real time since the last line in steps of at most FrameLength, the last one
    // shorter: 0.05 s gives a frame of 1/30 s and one of about 0.0167 s, and no elapsed time gives
    // no frame.
    for (double left = clock.Elapsed.TotalSeconds; left > 0; left -= Host.FrameLength)
    {
        Engine.RunFrame((float)Math.Min(left, Host.FrameLength));
    }
    // Restarted before the press, so the time spent on the tap and the print counts toward the
    // next catch-up.
    clock.Restart();
    if (!Host.Press(line.Trim()))
    {
        Console.WriteLine("unknown command: " + line.Trim());
    }
    // A zero-length frame carries out any scene load the press asked for and starts new objects
    // without moving any timer, so the print shows the press's result.
    Engine.RunFrame(0);
    Host.Print();
}

public static class Host
{
    /// <summary>
    /// Real seconds per catch-up frame, giving 30 frames per second.
    /// </summary>
    public const double FrameLength = 1 / 30.0;

    /// <summary>
    /// Typed words for Home's buttons, each calling the matching UiHomeManager method.
    /// </summary>
    static readonly Dictionary<string, Action<UiHomeManager>> homeButtons = new Dictionary<string, Action<UiHomeManager>>
    {
        ["sound"] = home => home.UpdateSound(),
        ["music"] = home => home.UpdateMusic(),
        ["removeads"] = home => home.RemoveAds(),
        ["play"] = home => home.Play(),
        ["leaderboard"] = home => home.ShowLeaderBoard(),
    };

    static readonly Dictionary<string, Action<GameManager>> dialogButtons = new Dictionary<string, Action<GameManager>>
    {
        ["replay"] = game => game.Replay(),
        ["home"] = game => game.Home(),
    };

    // Presses what the line names on the screen shown; false when there is no such thing.
    public static bool Press(string command)
    {
        UiHomeManager home = UnityEngine.Object.FindObjectOfType<UiHomeManager>();
        GameManager game = UnityEngine.Object.FindObjectOfType<GameManager>();
        // An empty line counts as known and does nothing, so pressing Enter just lets time pass
        // and reprints the screen.
        if (command == "")
        {
            return true;
        }
        // Home's words work only while a UiHomeManager is active, and the dialog's words only
        // while the lose dialog is shown.
        if (home != null && homeButtons.TryGetValue(command, out Action<UiHomeManager> button))
        {
            button(home);
            return true;
        }
        if (game != null && game.dialogLose.activeSelf && dialogButtons.TryGetValue(command, out Action<GameManager> dialogButton))
        {
            dialogButton(game);
            return true;
        }
        // Any other text, or a number outside 0 to blocks.Length minus 1 (for example 12 with
        // twelve blocks), falls through to false.
        if (game != null && int.TryParse(command, out int block) && block >= 0 && block < game.aM.blocks.Length)
        {
            // Sends OnMouseDown, the message Unity sends on a mouse press over an object, to every
            // component on the block.
            game.aM.blocks[block].gameObject.SendMessage("OnMouseDown");
            return true;
        }
        return false;
    }

    /// <summary>
    /// Shows Home if it exists, else Play, and prints nothing when neither is found.
    /// </summary>
    public static void Print()
    {
        UiHomeManager home = UnityEngine.Object.FindObjectOfType<UiHomeManager>();
        GameManager game = UnityEngine.Object.FindObjectOfType<GameManager>();
        if (home != null)
        {
            Console.WriteLine("== HOME ==  [" + home.btnSound.sprite.name + "]  [" + home.btnMusic.sprite.name + "]"
                + (home.btnRemoveAds.gameObject.activeSelf ? "  [remove ads]" : "") + "  [play]  [leaderboard]");
            Console.WriteLine("type: " + string.Join(", ", homeButtons.Keys));
        }
        else if (game != null)
        {
            // The countdown is drawn 30 characters wide: a fillAmount of 0.5 gives 15 '#' and 15
            // '.'. Math.Round sends halves to the even number, so 0.25 (7.5) gives 8.
            int filled = (int)Math.Round(game.countdownBar.fillAmount * 30);
            Console.WriteLine("== PLAY ==  score " + game.txtScore.text + "  time [" + new string('#', filled) + new string('.', 30 - filled) + "]");
            Console.WriteLine("question: " + string.Join(" ", game.qM.images.Where(i => i.gameObject.activeSelf).Select(i => i.sprite.name)));
            for (int row = 0; row < game.aM.blocks.Length; row += 4)
            {
                // Prints four blocks per row, each cell as its number and colour padded to 14
                // characters, so twelve blocks make the rows 0–3, 4–7 and 8–11.
                Console.WriteLine(string.Concat(game.aM.blocks.Skip(row).Take(4).Select((b, i) => (row + i + " " + b.GetComponent<SpriteRenderer>().sprite.name).PadRight(14))));
            }
            Console.WriteLine(game.dialogLose.activeSelf
                ? "YOU LOSE  score " + game.txtScoreDialog.text + "  high score " + game.highScoreDialog.text + "  type: replay, home"
                : "type the number of the block of the first colour shown");
        }
    }
}
