/*
 * Fills a slider as a timed loading bar and then loads scene 1. Start resets timeScale to 1 and
 * requests ads.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class loading : MonoBehaviour
{
    public Slider LoadingSlider;
    // Use this for initialization
    void Start()
    {
        LoadingSlider.value = LoadingSlider.minValue;
        Time.timeScale = 1f;
        AdsManager.Instance.ShownativeaddLargeTopLeft();
        AdsManager.Instance.ShownativeaddLargeTopRight();
        AdsManager.Instance.ShowInterstitial();
    }

    // Update is called once per frame
    void Update()
    {
        // Adds 0.2 per frame at timeScale 1, so starting from 0 the bar reaches 99 after 495
        // frames.
        LoadingSlider.value = LoadingSlider.value + Time.timeScale * 0.2f;
        // The slider's maxValue must be at least 99, because Slider clamps its value.
        if (LoadingSlider.value >= 99f)
        {
            SceneManager.LoadScene(1);
        }
    }
}
