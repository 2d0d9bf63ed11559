/*
 * Turns the second, minute and hour hands and an optional wheel each frame at a rate multiplied by
 * the slider value, shows that multiplier as text, and flips between two sprites on ChangeClock.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class Clock : MonoBehaviour
{

    public Transform Chour;
    public Transform Cmin;
    public Transform Csec;
    public Transform Wheel;
    public Slider timerScaler;
    public TextMeshProUGUI timeScalerText;
    public Sprite[] sprites;
    public SpriteRenderer sr;
    void Start()
    {
        sr = GetComponent<SpriteRenderer>();
    }


    void Update()
    {
        // The per-frame angle is -360 * deltaTime * scale / period: at deltaTime 0.02 and scale 1,
        // the second hand turns -0.12 degrees, one clockwise turn per 60 s.
        Csec.Rotate(Vector3.forward, -360f / (60f / Time.deltaTime / timerScaler.value));
        Cmin.Rotate(Vector3.forward, -360f / (3600f / Time.deltaTime / timerScaler.value));
        Chour.Rotate(Vector3.forward, -360f / (43200f / Time.deltaTime / timerScaler.value));
        if (Wheel != null)
        {
            Wheel.Rotate(Vector3.forward, 360f / (86400f / Time.deltaTime / timerScaler.value));

        }

        if (timeScalerText != null) timeScalerText.text = "Time Speed: x" + timerScaler.value;

    }

    public void ChangeClock()
    {
        if (sr.sprite == sprites[0])
        {
            sr.sprite = sprites[1];
        }
        else
        {
            sr.sprite = sprites[0];
        }
    }
}
