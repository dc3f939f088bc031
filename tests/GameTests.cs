/*
 * Plays the game through the console host as a player would and checks the scenes, sounds, ads,
 * scores and stored settings that result. Each test starts from a fresh world: the constructor
 * clears the stored settings, captures standard output and boots to Home. Press taps through
 * Host.Press, then runs one zero-length frame so that loads and Start calls settle, and returns
 * only what that tap printed. Block picks out a block by comparing Sprite references, and
 * PlayRounds uses it to answer whole rounds. Timers are moved on by running frames of chosen
 * lengths.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The stand-in engine holds one world, so the tests take turns.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests
{
    /// <summary>
    /// Collects everything written to the console, including the [audio], [ad] and [leaderboard]
    /// lines the assertions look for.
    /// </summary>
    readonly StringWriter output = new StringWriter();

    public GameTests()
    {
        // Cleared before booting because Boot rereads the settings file, so a high score or
        // RemoveAds from an earlier test can't carry over.
        PlayerPrefs.DeleteAll();
        // Redirected before Start so the music's first [audio] line is captured.
        Console.SetOut(output);
        Scenes.Start();
    }

    /// <summary>
    /// Looked up on every use, because a scene load destroys the old components and these then
    /// compare equal to null.
    /// </summary>
    static UiHomeManager Home => UnityEngine.Object.FindObjectOfType<UiHomeManager>();

    static GameManager Game => UnityEngine.Object.FindObjectOfType<GameManager>();

    static AudioSource Music => UnityEngine.Object.FindObjectOfType<MusicManager>().source;

    // Presses as the player does, runs the frame after it, and returns what was printed.
    string Press(string command)
    {
        output.GetStringBuilder().Clear();
        // A command the host doesn't know fails the test here, instead of silently doing nothing.
        Assert.True(Host.Press(command));
        Engine.RunFrame(0);
        return output.ToString();
    }

    /// <summary>
    /// Counts only the question images still shown; each right tap hides one.
    /// </summary>
    static int QuestionLength => Game.qM.images.Count(i => i.gameObject.activeSelf);

    // The number of the block that shows (or, with right false, does not show) the question's colour at a position.
    static string Block(int position, bool right = true)
    {
        Sprite colour = Game.qM.images[position].sprite;
        // Hidden images keep their sprite, so positions stay valid mid-round. With right false
        // this is the first block showing another colour, usually block 0. If no block matches, -1
        // is returned, and Host.Press rejects it.
        return Array.FindIndex(Game.aM.blocks, b => (b.GetComponent<SpriteRenderer>().sprite == colour) == right).ToString();
    }

    static string Dealt()
    {
        return string.Join(" ", Game.aM.blocks.Select(b => b.GetComponent<SpriteRenderer>().sprite.name));
    }

    void PlayRounds(int rounds)
    {
        for (int round = 0; round < rounds; round++)
        {
            // The length is read once per round because right taps shrink QuestionLength while the
            // positions to tap stay 0 to length minus 1.
            int length = QuestionLength;
            for (int position = 0; position < length; position++)
            {
                Press(Block(position));
            }
        }
    }

    [Fact]
    public void StartLandsOnHomeWithTheMusicPlaying()
    {
        Assert.NotNull(Home);
        Assert.Null(Game);
        Assert.True(Music.isPlaying);
        Assert.Contains("[audio] background music", output.ToString());
    }

    [Fact]
    public void SoundButtonSilencesTheClicksAndTurnsItsSprite()
    {
        Assert.Equal("sound on", Home.btnSound.sprite.name);
        Assert.Contains("[audio] click", Press("sound"));
        Assert.Equal("sound off", Home.btnSound.sprite.name);
        // With sound turned off, pressing play must make no click.
        Assert.DoesNotContain("[audio] click", Press("play"));
    }

    [Fact]
    public void MusicButtonStopsTheMusicAndStartsItAgain()
    {
        Press("music");
        Assert.False(Music.isPlaying);
        Assert.Equal("music off", Home.btnMusic.sprite.name);
        Assert.Contains("[audio] background music", Press("music"));
        Assert.True(Music.isPlaying);
    }

    [Fact]
    public void LosingShowsAnAdUntilRemoveAdsIsPressedAlsoAfterARestart()
    {
        Press("play");
        // A wrong first tap loses at once, and the loss is expected to show an interstitial.
        Assert.Contains("[ad] interstitial INTERSTITIAL_ID_PLACEHOLDER", Press(Block(0, false)));
        Press("home");
        Press("removeads");
        Assert.False(Home.btnRemoveAds.gameObject.activeSelf);
        // Restarts the world as a new process would, so RemoveAds must persist through the
        // settings file.
        Scenes.Start();
        Assert.False(Home.btnRemoveAds.gameObject.activeSelf);
        Press("play");
        Assert.DoesNotContain("[ad]", Press(Block(0, false)));
    }

    [Fact]
    public void PlayOpensPlayWithAThreeColourQuestionAndAllTwelveColoursDealt()
    {
        Press("play");
        Assert.Null(Home);
        Assert.Equal(3, QuestionLength);
        Assert.Equal(12, Game.aM.blocks.Select(b => b.GetComponent<SpriteRenderer>().sprite).Distinct().Count());
        Assert.Equal("0", Game.txtScore.text);
    }

    [Fact]
    public void RightTapHidesItsColourAndDealsTheBlocksAgain()
    {
        Press("play");
        string dealt = Dealt();
        Assert.Contains("[audio] click", Press(Block(0)));
        Assert.False(Game.qM.images[0].gameObject.activeSelf);
        Assert.Equal(2, QuestionLength);
        Assert.NotEqual(dealt, Dealt());
        Assert.Equal(12, Game.aM.blocks.Select(b => b.GetComponent<SpriteRenderer>().sprite).Distinct().Count());
        Assert.False(Game.dialogLose.activeSelf);
    }

    [Fact]
    public void TappingARoundsColoursInOrderScoresAndBringsTheNextQuestion()
    {
        Press("play");
        Press(Block(0));
        Press(Block(1));
        Assert.Contains("[audio] true", Press(Block(2)));
        // The test expects one point per colour: 3 after a three-colour round.
        Assert.Equal("3", Game.txtScore.text);
        Assert.Equal(3, QuestionLength);
        Assert.False(Game.dialogLose.activeSelf);
    }

    [Fact]
    public void WrongTapLosesOnceShowingScoreAndStoredHighScore()
    {
        Press("play");
        PlayRounds(1);
        string lost = Press(Block(0, false));
        Assert.Contains("[audio] lose", lost);
        Assert.True(Game.dialogLose.activeSelf);
        Assert.Equal("3", Game.txtScoreDialog.text);
        Assert.Equal("3", Game.highScoreDialog.text);
        Assert.Equal(3, PlayerPrefs.GetInt("HighScore", 0));
        // Press clears the captured output, so the check below covers only this tap and the 10
        // seconds after it.
        Press(Block(0));
        Engine.RunFrame(10);
        Assert.Equal("3", Game.txtScore.text);
        Assert.DoesNotContain("[audio] lose", output.ToString());
    }

    [Fact]
    public void RoundsGrowFromThreeToFourColoursAndShortenTheCountdown()
    {
        Press("play");
        // Each pair is a round's colour count and countdown length. After 0.75 s the bar should
        // read 1 − 0.75 / seconds, for example 0.9 for 7.5 s.
        foreach ((int colours, float seconds) in new[] { (3, 7.5f), (3, 6f), (3, 4.5f), (3, 3f), (4, 12f) })
        {
            Assert.Equal(colours, QuestionLength);
            Engine.RunFrame(0.75f);
            // Compared to three decimal places.
            Assert.Equal(1 - 0.75f / seconds, Game.countdownBar.fillAmount, 3);
            PlayRounds(1);
        }
    }

    [Fact]
    public void EndOfTheCountdownLosesWithScoreAndStoredHighScore()
    {
        Press("play");
        PlayRounds(1);
        // Right taps take no time, so the second round's 6-second countdown has run 5.9 s here,
        // and the next 0.2 s passes its end.
        Engine.RunFrame(5.9f);
        Assert.False(Game.dialogLose.activeSelf);
        Engine.RunFrame(0.2f);
        Assert.True(Game.dialogLose.activeSelf);
        Assert.Equal("3", Game.txtScoreDialog.text);
        Assert.Equal("3", Game.highScoreDialog.text);
    }

    [Fact]
    public void ReplayStartsANewGameAtZeroWithItsOwnCountdown()
    {
        Press("play");
        PlayRounds(1);
        // Spends 4 of the second round's 6 seconds before losing. The 7 seconds after replay would
        // end that countdown but not the new game's 7.5-second one.
        Engine.RunFrame(4);
        Press(Block(0, false));
        Press("replay");
        Assert.False(Game.dialogLose.activeSelf);
        Assert.Equal("0", Game.txtScore.text);
        Assert.Equal(3, QuestionLength);
        Engine.RunFrame(7);
        Assert.False(Game.dialogLose.activeSelf);
        Press(Block(0));
        Assert.Equal(2, QuestionLength);
    }

    [Fact]
    public void HomeReturnsToHomeAndPlayAgainReachesTheNewGame()
    {
        Press("play");
        Press(Block(0, false));
        Press("home");
        Assert.NotNull(Home);
        Assert.Null(Game);
        Press("play");
        Press(Block(0));
        Assert.Equal(2, QuestionLength);
    }

    [Fact]
    public void NewHighScoreReachesTheLeaderboardAndALowerOneLeavesIt()
    {
        Press("play");
        // Two three-colour rounds give 6 points.
        PlayRounds(2);
        Press(Block(0, false));
        Press("home");
        Assert.Contains("[leaderboard] LEADERBOARD_ID_PLACEHOLDER: best 6", Press("leaderboard"));
        Press("play");
        // Losing at once scores 0, which must leave both the stored high score and the leaderboard
        // at 6.
        Press(Block(0, false));
        Assert.Equal("6", Game.highScoreDialog.text);
        Press("home");
        Assert.Contains("[leaderboard] LEADERBOARD_ID_PLACEHOLDER: best 6", Press("leaderboard"));
    }
}
