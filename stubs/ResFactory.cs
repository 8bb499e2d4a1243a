// Stand-in for the ResFactory asset system: finds the file of a GUID in its cache folder.
using System;
using System.IO;
using System.Linq;

namespace VLResFactory
{
    public class AssetFileInfo
    {
        public string Error;
        public string LocalPath = "";
    }

    public class ResFactory
    {
        public static ResFactory Instance { get; } = new ResFactory();

        public string CachePath { get; set; }

        public void GetAssetFile(string guid, Action<AssetFileInfo> callback, object owner, bool force, string tag)
        {
            string file = Directory.GetFiles(CachePath, guid + ".*").FirstOrDefault();
            callback(file == null ? new AssetFileInfo { Error = "Not found" } : new AssetFileInfo { LocalPath = Path.GetFileName(file) });
        }
    }
}
