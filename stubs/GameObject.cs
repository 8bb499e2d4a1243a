// Stand-in for Unity's GameObject: the engine is not rebuilt here.
namespace UnityEngine
{
    public class GameObject
    {
    }
}
