/*
 * Overridable factory methods that each return a new, unconfigured audio player component or
 * proxy.
 */
using AudioPlayer;
using UnityEngine;

namespace AudioFactory
{
    public class AudioFactory
    {
        public virtual AudioPlayerComponent Create(AudioPlayerStyle style) => new AudioPlayerComponent();

        public virtual IAudioPlayerProxy Create(GameObject audioSource) => new AudioPlayerProxy();
    }
}
