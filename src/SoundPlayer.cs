using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Plays sound effects (optionally after a delay) and looped sounds that fade in and out. Each
/// loop gets an id, used to stop it. Delays and fades advance every frame on Futile's update
/// signal. Sound-effect and looped volumes are separate master volumes.
/// </summary>
public class SoundPlayer
{
    protected float _soundEffectVolume = 1.0f;
    protected float _loopedVolume = 1.0f;
    protected AudioSource _soundEffectSource = new AudioSource();
    protected List<DelayedAudioClip> _delayedList = new List<DelayedAudioClip>();

    // per loop id: its source, its own volume, its fade level (0..1) and fade speed per second
    // (positive fades in, negative fades out and stops it at 0)
    protected int _nextLoopId = 1;
    protected Dictionary<int, AudioSource> _loopSources = new Dictionary<int, AudioSource>();
    protected Dictionary<int, float> _loopVolumes = new Dictionary<int, float>();
    protected Dictionary<int, float> _loopLevels = new Dictionary<int, float>();
    protected Dictionary<int, float> _loopFadeSpeeds = new Dictionary<int, float>();

    public SoundPlayer()
    {
        Futile.instance.SignalUpdate += HandleUpdate;
    }

    protected static AudioClip LoadClip(string soundResourceId)
    {
        return Resources.Load(soundResourceId, typeof(AudioClip)) as AudioClip;
    }

    /// <summary>
    /// Plays the sound now; volume is relative to the sound-effect volume.
    /// </summary>
    public void PlaySoundEffect(string soundResourceId, float volume = 1.0f)
    {
        if (_soundEffectVolume > 0)
        {
            _soundEffectSource.PlayOneShot(LoadClip(soundResourceId), _soundEffectVolume * volume);
        }
    }

    /// <summary>
    /// Plays the sound after delaySeconds (at once if not positive), unless cancelled before.
    /// </summary>
    public void PlaySoundEffectDelayed(string soundResourceId, float delaySeconds, float volume = 1.0f)
    {
        if (delaySeconds <= 0)
        {
            PlaySoundEffect(soundResourceId, volume);
            return;
        }
        DelayedAudioClip delayed = new DelayedAudioClip();
        delayed.soundResourceId = soundResourceId;
        delayed.delaySeconds = delaySeconds;
        delayed.volume = volume;
        _delayedList.Add(delayed);
    }

    public void CancelAllDelayed()
    {
        _delayedList.Clear();
    }

    public void SetSoundEffectVolume(float volume)
    {
        _soundEffectVolume = volume;
    }

    public void SetLoopedVolume(float volume)
    {
        _loopedVolume = volume;
        foreach (int loopId in _loopSources.Keys)
        {
            ApplyLoopVolume(loopId);
        }
    }

    /// <summary>
    /// Starts the sound looping from silence, reaching its volume after fadeSeconds.
    /// </summary>
    public int StartLoopFade(string soundResourceId, float fadeSeconds, float volume = 1.0f)
    {
        int loopId = _nextLoopId++;
        AudioSource source = new AudioSource();
        source.clip = LoadClip(soundResourceId);
        source.loop = true;
        _loopSources[loopId] = source;
        _loopVolumes[loopId] = volume;
        _loopLevels[loopId] = fadeSeconds > 0 ? 0.0f : 1.0f;
        _loopFadeSpeeds[loopId] = fadeSeconds > 0 ? 1.0f / fadeSeconds : 0.0f;
        ApplyLoopVolume(loopId);
        source.Play();
        return loopId;
    }

    /// <summary>
    /// Fades the loop out over fadeSeconds and then stops it; unknown ids are ignored.
    /// </summary>
    public void StopLoopFade(int loopId, float fadeSeconds)
    {
        if (!_loopSources.ContainsKey(loopId))
        {
            return;
        }
        if (fadeSeconds > 0)
        {
            _loopFadeSpeeds[loopId] = -1.0f / fadeSeconds;
        }
        else
        {
            StopLoop(loopId);
        }
    }

    public void StopAllLoopsFade(float fadeSeconds)
    {
        foreach (int loopId in new List<int>(_loopSources.Keys))
        {
            StopLoopFade(loopId, fadeSeconds);
        }
    }

    /// <summary>
    /// Ends every fade at once: loops fading in are at full level, loops fading out are stopped.
    /// </summary>
    public void CancelLoopFadeInsAndFadeOuts()
    {
        foreach (int loopId in new List<int>(_loopSources.Keys))
        {
            if (_loopFadeSpeeds[loopId] < 0)
            {
                StopLoop(loopId);
            }
            else
            {
                _loopFadeSpeeds[loopId] = 0.0f;
                _loopLevels[loopId] = 1.0f;
                ApplyLoopVolume(loopId);
            }
        }
    }

    protected void ApplyLoopVolume(int loopId)
    {
        _loopSources[loopId].volume = _loopedVolume * _loopVolumes[loopId] * _loopLevels[loopId];
    }

    protected void StopLoop(int loopId)
    {
        _loopSources[loopId].Stop();
        _loopSources.Remove(loopId);
        _loopVolumes.Remove(loopId);
        _loopLevels.Remove(loopId);
        _loopFadeSpeeds.Remove(loopId);
    }

    protected void HandleUpdate()
    {
        float deltaTime = Time.deltaTime;
        foreach (DelayedAudioClip delayed in _delayedList.ToArray())
        {
            delayed.delaySeconds -= deltaTime;
            if (delayed.delaySeconds <= 0)
            {
                _delayedList.Remove(delayed);
                PlaySoundEffect(delayed.soundResourceId, delayed.volume);
            }
        }
        foreach (int loopId in new List<int>(_loopSources.Keys))
        {
            float speed = _loopFadeSpeeds[loopId];
            if (speed == 0)
            {
                continue;
            }
            float level = Mathf.Clamp01(_loopLevels[loopId] + speed * deltaTime);
            _loopLevels[loopId] = level;
            if (speed < 0 && level <= 0)
            {
                StopLoop(loopId);
                continue;
            }
            if (level >= 1)
            {
                _loopFadeSpeeds[loopId] = 0.0f;
            }
            ApplyLoopVolume(loopId);
        }
    }
}
