/*
 * Stand-in for the game engine: one finger on the screen, origin bottom left.
 */
namespace UnityEngine
{
	public struct Touch
	{
		public Vector2 position;
		public Vector2 deltaPosition;
		public TouchPhase phase;
	}
}
