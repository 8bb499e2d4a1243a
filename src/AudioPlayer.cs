/*
 * A player component owns one proxy that stores a GUID and a file path; every GUID assignment
 * raises GuidChangedEvent with the proxy and the new value.
 */
using System;

namespace AudioPlayer
{
    public class AudioPlayerStyle
    {
    }

    public class AudioPlayerComponent
    {
        public IAudioPlayerProxy Proxy { get; } = new AudioPlayerProxy();
    }

    public interface IAudioPlayerProxy
    {
        event Action<IAudioPlayerProxy, string> GuidChangedEvent;
        string QuanonexGuid { get; set; }
        string FilePath { get; set; }
    }

    public class AudioPlayerProxy : IAudioPlayerProxy
    {
        public event Action<IAudioPlayerProxy, string> GuidChangedEvent;

        public string QuanonexGuid
        {
            get;
            set
            {
                field = value;
                // Fires after the value is stored, so handlers read the new GUID; it fires even
                // when the value is unchanged.
                GuidChangedEvent?.Invoke(this, value);
            }
        }

        public string FilePath { get; set; }
    }
}
