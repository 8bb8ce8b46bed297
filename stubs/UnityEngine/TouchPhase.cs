/*
 * Stand-in for the game engine: where a touch is in its life.
 */
namespace UnityEngine
{
	public enum TouchPhase
	{
		Began,
		Moved,
		Stationary,
		Ended,
		Canceled
	}
}
