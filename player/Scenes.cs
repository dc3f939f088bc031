// The engine host's part: the game's scenes laid out as the editor would, with blank named
// placeholders for the sprites and clips, and the start that loads the first scene.
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Scenes
{
    /// <summary>
    /// One name per colour sprite of the play scene; the twelve names match the twelve blocks built
    /// below.
    /// </summary>
    static readonly string[] colors =
    {
        "red", "orange", "yellow", "lime", "green", "teal", "cyan", "blue", "purple", "magenta", "pink", "brown"
    };

    // As the engine starts: the first scene, whose SoundManager then loads Home.
    public static void Start()
    {
        // The builders are registered before booting because LoadScene only records a name and the
        // next frame calls that name's builder. Calling Start again just replaces these entries.
        SceneManager.builders["Home"] = BuildHome;
        SceneManager.builders["Play"] = BuildPlay;
        Engine.Boot(BuildFirst);
        // Two frames are needed: the first runs the managers' Start, which asks for Home, and the
        // second carries out that load and starts Home's objects.
        Engine.RunFrame(0);
        Engine.RunFrame(0);
    }

    static void BuildFirst()
    {
        GameObject managers = new GameObject("Managers");
        SoundManager sound = managers.AddComponent<SoundManager>();
        // These fields are set after AddComponent has already sent Awake, so the scripts can rely
        // on them only from Start on.
        sound.source = managers.AddComponent<AudioSource>();
        sound.clipList = new[] { NewClip("click"), NewClip("true"), NewClip("lose"), NewClip("highscore") };
        MusicManager music = managers.AddComponent<MusicManager>();
        // Music gets its own AudioSource, separate from the one used for sounds.
        music.source = managers.AddComponent<AudioSource>();
        music.bgMusic = NewClip("background music");
        AdmobManager ads = managers.AddComponent<AdmobManager>();
        ads.interstitialId = "INTERSTITIAL_ID_PLACEHOLDER";
        ads.rewardBasedVideoId = "REWARDED_VIDEO_ID_PLACEHOLDER";
        managers.AddComponent<GPSManager>();
    }

    static void BuildHome()
    {
        UiHomeManager home = New<UiHomeManager>("UiHomeManager");
        home.btnSound = New<Image>("btnSound");
        home.soundOnOff = new[] { NewSprite("sound on"), NewSprite("sound off") };
        home.btnMusic = New<Image>("btnMusic");
        home.musicOnOff = new[] { NewSprite("music on"), NewSprite("music off") };
        home.btnRemoveAds = New<Image>("btnRemoveAds");
    }

    static void BuildPlay()
    {
        // Question and blocks share one array, so a colour is the same Sprite object on both
        // sides, which the tests compare by reference.
        Sprite[] sprites = colors.Select(NewSprite).ToArray();
        QuestionManager question = New<QuestionManager>("QuestionManager");
        question.sprites = sprites;
        // Six question image slots are built.
        question.images = Enumerable.Range(0, 6).Select(i => New<Image>("question " + i)).ToArray();
        AnswerManager answer = New<AnswerManager>("AnswerManager");
        answer.blocks = Enumerable.Range(0, 12).Select(i =>
        {
            GameObject block = new GameObject("block " + i);
            // Each block's colour is read by the host and the tests from this SpriteRenderer,
            // which sits beside its SubBlockAction.
            block.AddComponent<SpriteRenderer>();
            SubBlockAction action = block.AddComponent<SubBlockAction>();
            action.sprites = sprites;
            return action;
        }).ToArray();
        GameManager game = New<GameManager>("GameManager");
        game.qM = question;
        game.aM = answer;
        game.txtScore = New<Text>("txtScore");
        game.countdownBar = New<Image>("countdownBar");
        game.dialogLose = new GameObject("dialogLose");
        // The lose dialog starts hidden, and Host.Press takes replay and home only while it is
        // active.
        game.dialogLose.SetActive(false);
        game.txtScoreDialog = New<Text>("txtScoreDialog");
        game.highScoreDialog = New<Text>("highScoreDialog");
    }

    /// <summary>
    /// Each component gets its own GameObject, whose name AddComponent copies onto the component.
    /// </summary>
    static T New<T>(string name) where T : Component, new()
    {
        return new GameObject(name).AddComponent<T>();
    }

    static Sprite NewSprite(string name)
    {
        return new Sprite { name = name };
    }

    static AudioClip NewClip(string name)
    {
        return new AudioClip { name = name };
    }
}
