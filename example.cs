// Prints the file that a player gets from FOLDER for each GUID.
#:project src/AudioFactory.csproj
using AudioFactory;
using AudioPlayer;

VLResFactory.ResFactory.Instance.CachePath = TeldeNor.ResFactoryCachePath = args[0];
AudioPlayerComponent player = new TeldeNor().Create(new AudioPlayerStyle());
foreach (string guid in args[1..])
{
    player.Proxy.QuanonexGuid = guid;
    Console.WriteLine($"{guid}: {player.Proxy.FilePath}");
}
