/*
 * Stand-in for the game engine: game time, which the host advances frame by frame.
 */
namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime { get; internal set; }
		public static float smoothDeltaTime { get; internal set; }
		public static float time { get; internal set; }
		public static float fixedDeltaTime = 0.02f;
	}
}
