/*
 * Plays background music, one-shot sound effects and voice lines through three AudioSources added
 * to the singleton's object, which also carries the AudioListener. Clips arrive through
 * ResourceManager load callbacks. Music replaces the current track and loops, sound effects can
 * overlap, and voice goes through a mixer group so its playback speed can change.
 */
using UnityEngine;
using System;
using UnityEngine.Audio;

public class SoundManager : SingletonMono<SoundManager>
{
    private AudioSource _MusicAS;
    private AudioSource _SoundAS;
    private AudioSource _VoiceAS;
    private AudioListener _AudioListener;
    private AudioMixerGroup _VoicePitch;

    void Awake()
    {
        _MusicAS = gameObject.AddComponent<AudioSource>();
        _SoundAS = gameObject.AddComponent<AudioSource>();
        _VoiceAS = gameObject.AddComponent<AudioSource>();
        // Loaded from a Resources folder. SetVoiceSpeed sets a "PitchBend" parameter on this
        // group's mixer.
        _VoicePitch = Resources.Load<AudioMixerGroup>("PitchBendMixer");
        _VoiceAS.outputAudioMixerGroup = _VoicePitch;
        _AudioListener = gameObject.AddComponent<AudioListener>();
    }

    public void PlayMusic(string musicName)
    {
        // Asking for the track already playing returns early, so it is neither reloaded nor
        // restarted.
        if(_MusicAS != null && _MusicAS.clip != null && _MusicAS.isPlaying && _MusicAS.clip.name.Equals(musicName))
        {
            return;
        }
        SingletonMono<ResourceManager>.Instance.LoadAsset<AudioClip>("music/"+musicName, musicName, LoadMusicFinish);
    }

    private void LoadMusicFinish(UnityEngine.Object obj)
    {
        AudioClip clip = obj as AudioClip;
        if(clip == null)
        {
            return;
        }

        if (_MusicAS.clip != null)
        {
            // Unloads the previous track's bundle before the new clip replaces it, building the
            // path the same way PlayMusic does.
            SingletonMono<ResourceManager>.Instance.UnloadAssetBundle(@"music/" + _MusicAS.clip.name, 1);
        }
        _MusicAS.clip = clip;
        _MusicAS.loop = true;
        _MusicAS.Play();
    }

    public void StopMusic()
    {
        _MusicAS.Stop();
    }

    public void PlaySoundEffect(string soundEffectName)
    {
        SingletonMono<ResourceManager>.Instance.LoadAsset<AudioClip>("sound", soundEffectName, LoadSoundFinish);
    }

    private void LoadSoundFinish(UnityEngine.Object obj)
    {
        AudioClip clip = obj as AudioClip;
        if(clip == null)
        {
            return;
        }

        // PlayOneShot leaves the source's clip unchanged and lets several effects play at once.
        _SoundAS.PlayOneShot(clip);
    }

    public void PlayVoice(string voiceName)
    {
        // As with music, requesting the voice line that is already playing does nothing.
        if (_VoiceAS != null && _VoiceAS.clip != null && _VoiceAS.isPlaying && _VoiceAS.clip.name.Equals(voiceName))
        {
            return;
        }
        SingletonMono<ResourceManager>.Instance.LoadAsset<AudioClip>("voice", voiceName, LoadVoiceFinish);
    }

    private void LoadVoiceFinish(UnityEngine.Object obj)
    {
        AudioClip clip = obj as AudioClip;
        if(clip == null)
        {
            return;
        }
        _VoiceAS.clip = clip;
        _VoiceAS.Play();
    }

    public void StopVoice()
    {
        _VoiceAS.Stop();
    }

    public void SetVoiceSpeed(float speed)
    {
        _VoiceAS.pitch = speed;
        // Pitch changes both speed and pitch, and the mixer value 1 / speed undoes the pitch
        // shift. For example, speed 2 gives pitch 2 and PitchBend 0.5.
        _VoicePitch.audioMixer.SetFloat("PitchBend", 1 / speed);
    }

}
