// Stand-in for NGUI, the game's UI plug-in: widgets keep the text, sprite and alpha the game sets,
// tweens keep their settings, sprite animations keep their play state. Nothing is drawn.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
	public float alpha = 1f;
}

public class UILabel : UIWidget
{
	public string text = "";
}

public class UISprite : UIWidget
{
	public string spriteName = "";
}

public class UI2DSprite : UIWidget
{
	public Sprite sprite2D;
}

/// <summary>Plays its frames at framerate; a non-looping one stops after the last frame.</summary>
public class UI2DSpriteAnimation : MonoBehaviour
{
	public int framerate = 20;
	public bool loop = true;
	public Sprite[] frames = new Sprite[0];
	bool playing;
	float startedAt;

	public bool isPlaying => playing;

	public void Play()
	{
		playing = true;
		startedAt = Time.time;
	}

	public void Pause() { playing = false; }

	void Update()
	{
		if (playing && !loop && Time.time - startedAt >= (float)frames.Length / framerate)
			playing = false;
	}
}

public class UITweener : MonoBehaviour
{
	public float delay;
	public float duration = 1f;
}

public class TweenAlpha : UITweener
{
	public float from = 1f;
	public float to = 1f;
}

public class TweenScale : UITweener
{
	public Vector3 from = Vector3.one;
	public Vector3 to = Vector3.one;
}
