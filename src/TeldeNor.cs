/*
 * Extends AudioFactory so that each player or proxy it creates listens for guid changes. Each
 * non-empty guid is resolved through ResFactory, and a successful result sets the proxy's FilePath
 * under ResFactoryCachePath.
 */
using System.IO;
using AudioPlayer;
using UnityEngine;
using VLResFactory;

namespace AudioFactory
{
    /// <summary>
    /// This is a wrapper around the standard AudioFactory class that uses the ResFactory system to resolve
    /// the audio file of a player from its GUID.
    /// </summary>
    public class TeldeNor : AudioFactory
    {
        /// <summary>
        /// Must be set before any lookup completes, because Path.Combine throws on a null path.
        /// </summary>
        public static string ResFactoryCachePath { get; set; }

        public override AudioPlayerComponent Create(AudioPlayerStyle style)
        {
            AudioPlayerComponent audioPlayerComponent = base.Create(style);
            audioPlayerComponent.Proxy.GuidChangedEvent += ProxyOnQuanonexGuidChangedEvent;
            return audioPlayerComponent;
        }

        public override IAudioPlayerProxy Create(GameObject audioSource)
        {
            IAudioPlayerProxy proxy = base.Create(audioSource);
            proxy.GuidChangedEvent += ProxyOnQuanonexGuidChangedEvent;
            return proxy;
        }

        private void ProxyOnQuanonexGuidChangedEvent(IAudioPlayerProxy proxy, string guid)
        {
            // A null or empty guid starts no lookup and leaves FilePath as it was.
            if (string.IsNullOrEmpty(guid))
            {
                return;
            }

            ResFactory.Instance.GetAssetFile(guid, info =>
            {
                // The guid is compared again because the result may arrive after the proxy has
                // moved to another guid, and a stale path must not overwrite the current one.
                if (string.IsNullOrEmpty(info.Error) && !string.IsNullOrEmpty(info.LocalPath) && proxy != null && proxy.QuanonexGuid == guid)
                {
                    proxy.FilePath = Path.Combine(ResFactoryCachePath, info.LocalPath);
                }
            }, null, false, "");
        }
    }
}
