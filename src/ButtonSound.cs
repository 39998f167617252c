using UnityEngine;

/// <summary>
/// Bound on buttons: plays its sound effect when the button is clicked.
/// </summary>
public class ButtonSound : MonoBehaviour
{
    public string soundName;

    void OnClick()
    {
        if (!string.IsNullOrEmpty(soundName))
        {
            SingletonMono<SoundManager>.Instance.PlaySoundEffect(soundName);
        }
    }
}
