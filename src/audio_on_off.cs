/*
 * Pauses all audio while this object is enabled and resumes it when disabled.
 */
using UnityEngine;

public class audio_on_off : MonoBehaviour
{

    void OnEnable()
    {
        AudioListener.pause = true;
    }
    void OnDisable()
    {
        AudioListener.pause = false;
    }
}
