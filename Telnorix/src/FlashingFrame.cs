using UnityEngine;

/// <summary>
/// Makes the frame sprite on its object blink, fading its alpha in and out every Period seconds,
/// to guide the player's eye to the option it surrounds.
/// </summary>
public class FlashingFrame : MonoBehaviour
{
    public float Period = 1f;

    private UISprite _sprite;
    private float _time;

    private void Awake()
    {
        _sprite = GetComponent<UISprite>();
    }

    private void Update()
    {
        if (_sprite == null)
        {
            return;
        }
        _time += Time.deltaTime;
        Color color = _sprite.color;
        color.a = Mathf.Abs(Mathf.Sin(_time / Period * Mathf.PI));
        _sprite.color = color;
    }
}
