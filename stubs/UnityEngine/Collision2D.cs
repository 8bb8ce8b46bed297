/*
 * Stand-in for the game engine: what a collision message carries, the other object.
 */
namespace UnityEngine
{
	public class Collision2D
	{
		public GameObject gameObject;
		public Collider2D collider;
	}
}
