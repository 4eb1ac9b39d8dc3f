// Stand-in for Unity's engine (UnityEngine.dll): see README, "Stand-ins".
namespace UnityEngine
{
}
