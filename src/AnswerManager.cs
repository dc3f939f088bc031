/*
 * Deals the answer blocks on Start and on each call. A Fisher–Yates shuffle of the indices 0 to
 * blocks.Length minus 1 gives every block a different colour index, which the block shows and
 * which its tap passes to GameManager.CheckQA.
 */
using UnityEngine;

public class AnswerManager : MonoBehaviour
{
    public SubBlockAction[] blocks;

    void Start()
    {
        SetUpBlockAnswer();
    }

    public void SetUpBlockAnswer()
    {
        int[] colors = new int[blocks.Length];
        for (int i = 0; i < colors.Length; i++)
        {
            colors[i] = i;
        }
        for (int i = colors.Length - 1; i > 0; i--)
        {
            int j = Random.Range(0, i + 1);
            int temp = colors[i];
            colors[i] = colors[j];
            colors[j] = temp;
        }
        for (int i = 0; i < blocks.Length; i++)
        {
            int color = colors[i];
            blocks[i].SetImage(color);
            // Because color is declared inside the loop, each callback captures its own index.
            blocks[i].OnClick = () => GameManager.Instance.CheckQA(color);
        }
    }
}
