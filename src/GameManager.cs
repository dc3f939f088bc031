/*
 * Runs the play loop. CreateQuestion picks a random sequence of levelGame symbols out of twelve,
 * QuestionManager shows them, and a countdown coroutine calls GameOver when time runs out. CheckQA
 * gets each tapped index from outside. A correct tap advances mQuestion and hides the matched
 * slot, and a wrong tap ends the game. Finishing the sequence stops the timer, may lengthen the
 * next sequence, and adds to the score. GameOver runs at most once per game. Replay resets the
 * fields and starts again without reloading the scene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using GoogleMobileAds.Api;

public class GameManager : MonoBehaviour
{
    public static GameManager instance;
    public AnswerManager aM;
    public QuestionManager qM;

    /// <summary>
    /// Length of the sequence to match. It starts at GameConfig.GAMETYPE and is recomputed after
    /// each cleared round while it is below 6.
    /// </summary>
    int levelGame;
    public enum State
    {
        Playing,
        Lose
    }
    /// <summary>
    /// Has six slots, so levelGame must not exceed 6 when CreateQuestion fills the first levelGame
    /// entries.
    /// </summary>
    int[] listQuestion;
    /// <summary>
    /// Position in listQuestion of the next symbol the player must tap.
    /// </summary>
    int mQuestion;
    float timeTurn;
    int round;
    public Text txtScore;
    int score;
    public Image countdownBar;
    int pointPerRound;
    /// <summary>
    /// Update uses checkTime, sec and timecheck to drain countdownBar from full to empty over
    /// timecheck seconds, while the coroutine waits for the same time.
    /// </summary>
    bool checkTime;
    float sec;
    float timecheck;
    public GameObject dialogLose;
    public Text txtScoreDialog;
    public Text highScoreDialog;
    public State state;
    bool[] checkColor = { true, true, true, true, true, true, true, true, true, true, true, true };

    public static GameManager Instance
    {
        get
        {
            if (instance == null)
            {
                instance = FindObjectOfType<GameManager>();
            }
            return instance;
        }
    }

    void Start()
    {
        AdmobManager.Instance.RequestInterstitial();
        AdmobManager.Instance.RequestRewardBasedVideo();
        levelGame = GameConfig.GAMETYPE;
        score = 0;
        txtScore.text = score + "";
        listQuestion = new int[6];
        round = 1;
        CreateQuestion();
    }

    void Update()
    {
        if (checkTime)
        {
            sec += Time.deltaTime;
            if (sec >= timecheck)
            {
                sec = timecheck;
            }
            countdownBar.fillAmount = 1 - sec / timecheck;
        }
    }
    public void CheckQA(int indexCheck)
    {
        if (state == State.Playing)
        {
            if (indexCheck == listQuestion[mQuestion])
            {
                SoundManager.Instance.Click();
                mQuestion++;
                aM.SetUpBlockAnswer();
                // The last symbol of the sequence matched, so the round is cleared.
                if (mQuestion == levelGame)
                {
                    SoundManager.Instance.True();
                    pointPerRound++;
                    mQuestion = 0;
                    round++;
                    if (levelGame < 6)
                    {
                        // Grows by one every five rounds. With GAMETYPE 3, round 5 gives 4 and
                        // round 10 gives 5. Once the length reaches 6 it is no longer recomputed.
                        levelGame = GameConfig.GAMETYPE + round / 5;
                    }
                    // Cancels the running countdown, so the old timer cannot call GameOver after
                    // CreateQuestion starts a new one.
                    StopAllCoroutines();
                    checkTime = false;
                    CreateQuestion();
                    // Added after the length update, so the round that raises the length already
                    // scores the new length.
                    score += levelGame;
                    txtScore.text = score + "";
                }
                else
                {
                    // Hides the slot just matched. The final slot is not hidden because
                    // CreateQuestion replaces the whole sequence.
                    DeactiveQuestion(mQuestion - 1);
                }

            }
            else
            {
                GameOver();
            }
        }
    }
    void CreateQuestion()
    {
        for (int i = 0; i < checkColor.Length; i++)
        {
            checkColor[i] = true;
        }
        for (int i = 0; i < levelGame; i++)
        {
            listQuestion[i] = Random.Range(0, 12);
        }
        ShowQuestion();
    }
    void ShowQuestion()
    {
        for (int i = 0; i < levelGame; i++)
        {
            qM.SetImage(i, listQuestion[i]);
        }
        qM.Deactive(levelGame);
        // While levelGame equals GAMETYPE + round/5, the bracket reduces to round % 5, so time
        // shrinks within each block of five rounds. For example, levelGame 3, GAMETYPE 3,
        // LevelSpeed 1 and round 1 give 9 - 0.15*1 = 8.85 seconds.
        float countdownTime = 3*levelGame - GameConfig.LevelSpeed*0.05f*levelGame*(round-levelGame*5 + GameConfig.GAMETYPE*5);
        // Keeps at least one second per symbol.
        if(countdownTime<1*levelGame)
        {
            countdownTime = 1*levelGame;
        }
        StartCoroutine(StartCountdown(countdownTime));
    }
    void DeactiveQuestion(int index)
    {
        qM.InActive(index);

    }
    IEnumerator StartCountdown(float time)
    {
        Debug.Log(time + "-=-");
        checkTime = true;
        timecheck = time;
        sec = 0;
        countdownBar.fillAmount = 1f;
        // If CheckQA or Replay do not stop this coroutine first, the game is lost when the wait
        // ends.
        yield return new WaitForSeconds(time);
        GameOver();
    }
    void GameOver()
    {
        // The timer and a wrong tap can both reach here, and this check keeps the dialog, sound
        // and ad from repeating.
        if (state == State.Lose)
        {
            return;
        }
        SoundManager.Instance.Lose();
        dialogLose.SetActive(true);
        state = State.Lose;
        // The score is posted and saved only when it beats the stored high score, which defaults
        // to 0.
        if(score > PlayerPrefs.GetInt("HighScore", 0))
        {
            GPSManager.Instance.PostScore(score);
            PlayerPrefs.SetInt("HighScore", score);
        }
        txtScoreDialog.text = score + "";
        highScoreDialog.text = PlayerPrefs.GetInt("HighScore", 0) +"";
        AdmobManager.Instance.ShowInterstitial();
    }
    public void Home()
    {
        SoundManager.Instance.Click();
        SceneManager.LoadScene("Home");
    }
    public void Replay()
    {
        SoundManager.Instance.Click();
        dialogLose.SetActive(false);
        state = State.Playing;
        levelGame = GameConfig.GAMETYPE;
        score = 0;
        txtScore.text = score + "";
        listQuestion = new int[6];
        round = 1;
        mQuestion = 0;
        // Stops any countdown left from the lost game before a new one starts.
        StopAllCoroutines();
        CreateQuestion();
    }
}
