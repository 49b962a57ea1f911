// A plain stand-in for 2D Toolkit: a UI item that a tap clicks, a sprite that keeps the name it
// shows, and a text mesh that keeps its text; nothing is drawn.
using System;
using UnityEngine;

public class tk2dUIItem : MonoBehaviour
{
	public event Action OnClick;

	// The player's tap.
	public void Click()
	{
		if (OnClick != null)
			OnClick();
	}
}

public class tk2dSprite : MonoBehaviour
{
	public string spriteName;

	public void SetSprite(string name) { spriteName = name; }
}

public class tk2dTextMesh : MonoBehaviour
{
	public string text;
}
