using System;
using System.Collections;
using UnityEngine;

namespace WelneNex
{
    /// <summary>
    /// Background music on one AudioSource, and sound effects. The music source lives on a hidden
    /// GameObject, whose frames drive the timed fades.
    /// </summary>
    public class EZSound
    {
        #region Field
        private readonly GameObject m_Owner;
        private readonly Runner m_Runner;
        private readonly AudioSource m_EfxSource;
        private Coroutine m_Fade;
        private float m_VolumeMultiple = 1f;
        private bool m_BgmActive = true;
        private float m_BgmVolume = 1f;

        /// <summary>
        /// Runs the fades as coroutines on the hidden GameObject.
        /// </summary>
        private class Runner : MonoBehaviour
        {
        }

        public EZSound()
        {
            m_Owner = new GameObject("EZSound");
            UnityEngine.Object.DontDestroyOnLoad(m_Owner);
            m_Runner = m_Owner.AddComponent<Runner>();
            audioSource = m_Owner.AddComponent<AudioSource>();
            m_EfxSource = m_Owner.AddComponent<AudioSource>();
            EfxActive = true;
            EfxVolume = 1f;
        }

        public AudioSource audioSource { get; private set; }

        /// <summary>
        /// The spatial blend of the effect sources that AddAudioSource puts on GameObjects.
        /// </summary>
        public float SpatialBlend { get; set; }

        /// <summary>
        /// False silences the music, true brings it back.
        /// </summary>
        public bool BgmActive
        {
            get { return m_BgmActive; }
            set
            {
                m_BgmActive = value;
                audioSource.mute = !value;
            }
        }

        /// <summary>
        /// Applies at once to the music playing.
        /// </summary>
        public float BgmVolume
        {
            get { return m_BgmVolume; }
            set
            {
                m_BgmVolume = value;
                if (m_Fade == null) audioSource.volume = TargetVolume;
            }
        }

        public bool EfxActive { get; set; }

        public float EfxVolume { get; set; }

        private float TargetVolume { get { return m_BgmVolume * m_VolumeMultiple; } }
        #endregion

        #region 背景音乐
        public void SetAudioListener(GameObject listener)
        {
            AudioListener old = UnityEngine.Object.FindObjectOfType<AudioListener>();
            if (old != null && old.gameObject == listener) return;
            if (old != null) UnityEngine.Object.Destroy(old);
            listener.AddComponent<AudioListener>();
        }

        public void PlayBgm(AudioClip clip, bool loop = true, float volumeMultiple = 1f)
        {
            StopFade();
            m_VolumeMultiple = volumeMultiple;
            audioSource.clip = clip;
            audioSource.loop = loop;
            audioSource.mute = !m_BgmActive;
            audioSource.volume = TargetVolume;
            audioSource.Play();
        }

        public void PauseBgm()
        {
            StopFade();
            audioSource.Pause();
        }

        /// <summary>
        /// Fades the music out over deltaTime seconds, then pauses it.
        /// </summary>
        public void PauseBgm(float deltaTime)
        {
            FadeTo(0f, deltaTime, audioSource.Pause);
        }

        public void UnPauseBgm()
        {
            StopFade();
            audioSource.volume = TargetVolume;
            audioSource.UnPause();
        }

        /// <summary>
        /// Goes on with the music and fades it in over deltaTime seconds.
        /// </summary>
        public void UnPauseBgm(float deltaTime)
        {
            StopFade();
            if (deltaTime > 0f) audioSource.volume = 0f;
            audioSource.UnPause();
            FadeTo(TargetVolume, deltaTime, null);
        }

        public void StopBgm()
        {
            StopFade();
            audioSource.Stop();
        }

        /// <summary>
        /// Fades the music out over deltaTime seconds, then stops it.
        /// </summary>
        public void StopBgm(float deltaTime)
        {
            FadeTo(0f, deltaTime, audioSource.Stop);
        }

        /// <summary>
        /// A fade cuts short the one before it; without a time it acts at once.
        /// </summary>
        private void FadeTo(float volume, float deltaTime, Action done)
        {
            StopFade();
            if (deltaTime <= 0f)
            {
                audioSource.volume = volume;
                if (done != null) done();
                return;
            }
            m_Fade = m_Runner.StartCoroutine(Fade(audioSource.volume, volume, deltaTime, done));
        }

        private IEnumerator Fade(float from, float to, float deltaTime, Action done)
        {
            yield return null;
            for (float time = Time.deltaTime; time < deltaTime; time += Time.deltaTime)
            {
                audioSource.volume = from + (to - from) * time / deltaTime;
                yield return null;
            }
            audioSource.volume = to;
            m_Fade = null;
            if (done != null) done();
        }

        private void StopFade()
        {
            if (m_Fade == null) return;
            m_Runner.StopCoroutine(m_Fade);
            m_Fade = null;
        }
        #endregion

        #region 音效
        public void PlayEfx(AudioClip clip)
        {
            if (EfxActive) m_EfxSource.PlayOneShot(clip, EfxVolume);
        }

        public void PlayEfx(AudioClip clip, Vector3 position)
        {
            if (EfxActive) AudioSource.PlayClipAtPoint(clip, position, EfxVolume);
        }

        /// <summary>
        /// Puts an effect source on the GameObject, or gives the one already there.
        /// </summary>
        public AudioSource AddAudioSource(GameObject audioSourceParent)
        {
            AudioSource source = GetAudioSource(audioSourceParent);
            if (source == null) source = audioSourceParent.AddComponent<AudioSource>();
            source.spatialBlend = SpatialBlend;
            source.volume = EfxVolume;
            return source;
        }

        public AudioSource GetAudioSource(GameObject audioSourceParent)
        {
            return audioSourceParent.GetComponent<AudioSource>();
        }

        public void RemoveAudioSource(GameObject audioSourceParent)
        {
            AudioSource source = GetAudioSource(audioSourceParent);
            if (source != null) UnityEngine.Object.Destroy(source);
        }

        public void Play(GameObject audioSourceParent, AudioClip clip)
        {
            AudioSource source = GetAudioSource(audioSourceParent);
            if (source == null) source = AddAudioSource(audioSourceParent);
            source.clip = clip;
            if (EfxActive) source.Play();
        }
        #endregion
    }
}
