/*
 * Shows a symbol sequence in parallel image slots, each slot set from the sprites array by index.
 */
using UnityEngine;
using UnityEngine.UI;

public class QuestionManager : MonoBehaviour
{
    public Sprite[] sprites;
    public Image[] images;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
    /// <summary>
    /// type must be a valid sprites index. GameManager passes 0 to 11, so at least twelve sprites
    /// are needed.
    /// </summary>
    public void SetImage(int index, int type)
    {
        images[index].sprite = sprites[type];
    }
    public void InActive (int index)
    {
        images[index].gameObject.SetActive(false);
    }
    /// <summary>
    /// Shows slots below index and hides the rest. For example, index 3 on six images leaves slots
    /// 0–2 visible and slots 3–5 hidden. index must not exceed images.Length.
    /// </summary>
    public void Deactive(int index)
    {
        Active(index);
        for(int i = index; i<images.Length; i++)
        {
            images[i].gameObject.SetActive(false);
        }
    }
    public void Active(int index)
    {
        for(int i = 0; i<index; i++)
        {
            images[i].gameObject.SetActive(true);
        }
    }
}
