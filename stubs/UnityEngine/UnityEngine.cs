// A stand-in for the Unity engine, which does not run outside Unity: only the members that
// src/CreateRule.cs calls. It has no scenes, GameObjects or lifecycle; whoever creates a
// component calls its Awake, as the engine would.
namespace UnityEngine
{
    /// <summary>
    /// The base class of game scripts.
    /// </summary>
    public class MonoBehaviour
    {
    }

    /// <summary>
    /// Random numbers, drawn from System.Random.
    /// </summary>
    public static class Random
    {
        /// <summary>
        /// A whole number from min up to but not including max, as Unity's integer Range.
        /// </summary>
        public static int Range(int min, int max)
        {
            return System.Random.Shared.Next(min, max);
        }
    }
}
