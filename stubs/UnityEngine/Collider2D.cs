/*
 * Stand-in for the game engine: marks an object as one that touches others.
 */
namespace UnityEngine
{
	public class Collider2D : Component
	{
	}
}
