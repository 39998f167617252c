// Stands in for Unity's audio (clips, sources, listener, mixers): holds the values set on them, plays nothing.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace UnityEngine
{
    public sealed class AudioClip : Object { }

    public sealed class AudioSource : Behaviour
    {
        public AudioClip clip { get; set; }
        public float pitch { get; set; } = 1;
        public bool loop { get; set; }
        public bool isPlaying { get; private set; }
        public Audio.AudioMixerGroup outputAudioMixerGroup { get; set; }
        /// <summary>
        /// isPlaying stays true until Stop, even past the end of a non-looping clip, while Unity
        /// clears it when playback ends; PlayOneShot below plays nothing.
        /// </summary>
        public void Play() => isPlaying = clip != null;
        public void Stop() => isPlaying = false;
        public void PlayOneShot(AudioClip c) { }
    }

    public sealed class AudioListener : Behaviour { }
}

namespace UnityEngine.Audio
{
    public class AudioMixer : Object
    {
        readonly Dictionary<string, float> exposed = new Dictionary<string, float>();
        internal AudioMixer(string name, string text)
        {
            this.name = name;
            outputAudioMixerGroup = new AudioMixerGroup { name = "Master", audioMixer = this };
            // One exposed float parameter a line: `name: value`.
            foreach (var line in text.Split('\n').Where(l => l.Contains(':')))
            {
                var p = line.Split(':');
                exposed[p[0].Trim()] = float.Parse(p[1].Trim(), CultureInfo.InvariantCulture);
            }
        }
        public AudioMixerGroup outputAudioMixerGroup { get; }
        public bool SetFloat(string name, float value)
        {
            if (!exposed.ContainsKey(name)) return false;
            exposed[name] = value;
            return true;
        }
        public bool GetFloat(string name, out float value) => exposed.TryGetValue(name, out value);
    }

    public class AudioMixerGroup : Object
    {
        public AudioMixer audioMixer { get; internal set; }
    }
}
