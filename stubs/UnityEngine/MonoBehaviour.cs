// Stand-in for the Unity engine's MonoBehaviour: the base of the game's scripts.
namespace UnityEngine
{
   public class MonoBehaviour : Component
   {
   }
}
