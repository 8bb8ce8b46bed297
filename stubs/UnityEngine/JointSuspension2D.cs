/*
 * Stand-in for the game engine: a wheel joint's spring.
 */
namespace UnityEngine
{
	public struct JointSuspension2D
	{
		public float dampingRatio;
		public float frequency;
		public float angle;
	}
}
