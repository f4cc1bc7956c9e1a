// Stand-in for the NGUI widgets that the game's screens are built of (labels, sprites, panels,
// the sprite animation, the alpha tween and the scroll view's centring). They keep what the game
// sets on them; the player prints the labels' texts.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
    public float alpha { get; set; } = 1f;
}

public class UILabel : UIWidget
{
    public string text { get; set; } = "";
}

public class UISprite : UIWidget
{
    public string spriteName { get; set; }
}

public class UI2DSprite : UIWidget
{
    public Sprite sprite2D { get; set; }
}

public class UIPanel : MonoBehaviour
{
    public Vector2 clipOffset { get; set; }
}

public class UI2DSpriteAnimation : MonoBehaviour
{
    public void Play()
    {
    }
}

/// <summary>Fades the widget on its object from one alpha to another over the duration, after the delay.</summary>
public class TweenAlpha : MonoBehaviour
{
    public float from = 1f;
    public float to = 1f;
    public float duration = 1f;
    public float delay;
    float elapsed;

    void Update()
    {
        UIWidget widget = GetComponent<UIWidget>();
        elapsed += Time.deltaTime;
        float t = duration <= 0f ? 1f : System.Math.Clamp((elapsed - delay) / duration, 0f, 1f);
        if (widget != null && elapsed >= delay)
            widget.alpha = from + (to - from) * t;
    }
}

public class UICenterOnChild : MonoBehaviour
{
}
