/*
 * Stand-in for the game engine: the touches of this frame, which the host hands in.
 */
namespace UnityEngine
{
	public static class Input
	{
		public static Touch[] touches = new Touch[0];

		public static int touchCount { get { return touches.Length; } }
	}
}
