/*
 * Stand-in for the game engine: an image's size.
 */
namespace UnityEngine
{
	public class Texture : Object
	{
		public int width, height;
	}
}
