/*
 * Stand-in for the game engine: draws an object with a material (nothing is drawn here).
 */
namespace UnityEngine
{
	public class Renderer : Component
	{
		public bool enabled = true;
		public Material material = new Material();
	}
}
