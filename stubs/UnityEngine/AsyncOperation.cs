// Stand-in for Unity's engine, not Unity: what a scene load hands back.
namespace UnityEngine
{
    /// <summary>
    /// Has no members, unlike Unity's, which reports isDone and progress.
    /// </summary>
    public class AsyncOperation
    {
    }
}
