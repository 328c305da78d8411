// Stand-in for the Unity engine's audio: audio output is a device, so these keep their state (clip,
// volume, loop, playing, paused) and make no sound. One-shots are recorded as "[Audio] ..." lines.
using Stubs;

namespace UnityEngine
{
    public class AudioClip : Object
    {
        public float length { get; private set; }

        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
        {
            return new AudioClip { name = name, length = (float)lengthSamples / frequency };
        }
    }

    public class AudioListener : Behaviour
    {
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1f;
        public bool loop;
        public bool mute;
        public float spatialBlend;

        public bool isPlaying { get; private set; }

        /// <summary>The stand-in's own state: paused and not stopped.</summary>
        public bool isPaused { get; private set; }

        public void Play()
        {
            isPlaying = clip != null;
            isPaused = false;
        }

        public void Pause()
        {
            isPaused = isPlaying;
            isPlaying = false;
        }

        public void UnPause()
        {
            isPlaying = isPlaying || isPaused;
            isPaused = false;
        }

        public void Stop()
        {
            isPlaying = isPaused = false;
        }

        public void PlayOneShot(AudioClip clip, float volumeScale)
        {
            StubCalls.Record("Audio", "PlayOneShot", clip == null ? null : clip.name, volumeScale * volume);
        }

        public static void PlayClipAtPoint(AudioClip clip, Vector3 position, float volume)
        {
            StubCalls.Record("Audio", "PlayClipAtPoint", clip == null ? null : clip.name, position, volume);
        }
    }
}
