/*
 * Clickable sprite block. A mouse-down invokes the OnClick action assigned by other code, and
 * SetImage swaps the sprite by index.
 */
using System;
using UnityEngine;

public class SubBlockAction : MonoBehaviour
{
    public Action OnClick;
    public Sprite[] sprites;
    SpriteRenderer mRender;

	private void Awake()
	{
        mRender = GetComponent<SpriteRenderer>();
	}
	void Start()
    {
        
    }

    void Update()
    {
        
    }
    private void OnMouseDown()
    {
        // OnClick must be assigned before the first click, because invoking a null delegate
        // throws.
        OnClick();
    }
    public void SetImage(int index)
    {
        Debug.Log(index + "");
        mRender.sprite = sprites[index];
    }
}
