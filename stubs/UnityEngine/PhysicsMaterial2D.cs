/*
 * Stand-in for the game engine: a surface's grip.
 */
namespace UnityEngine
{
	public class PhysicsMaterial2D : Object
	{
		public float friction = 0.4f;
	}
}
