/*
 * xUnit builds a new instance for each test, so each test gets its own temp folder holding one
 * empty file named after a fresh GUID, and that folder becomes the cache path.
 */
#:package xunit.v3@3.2.2
#:project ../src/AudioFactory.csproj
using AudioFactory;
using AudioPlayer;
using UnityEngine;
using VLResFactory;
using Xunit;

public class TeldeNorTests
{
    readonly string guid = Guid.NewGuid().ToString(), file;

    public TeldeNorTests()
    {
        string folder = Directory.CreateTempSubdirectory().FullName;
        file = Path.Combine(folder, guid + ".ogg");
        File.WriteAllText(file, "");
        ResFactory.Instance.CachePath = TeldeNor.ResFactoryCachePath = folder;
    }

    [Fact]
    public void PlayerGetsTheFileOfItsGuid()
    {
        var player = new TeldeNor().Create(new AudioPlayerStyle());
        player.Proxy.QuanonexGuid = guid;
        Assert.Equal(file, player.Proxy.FilePath);
    }

    [Fact]
    public void ProxyKeepsItsFileWhenTheNewGuidHasNone()
    {
        var proxy = new TeldeNor().Create(new GameObject());
        proxy.QuanonexGuid = guid;
        // The folder holds no file for this GUID, so FilePath must keep the earlier path.
        proxy.QuanonexGuid = "missing";
        Assert.Equal(file, proxy.FilePath);
    }
}
