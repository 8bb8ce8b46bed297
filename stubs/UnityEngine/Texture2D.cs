/*
 * Stand-in for the game engine: an image (its pixels are not kept: nothing is drawn).
 */
namespace UnityEngine
{
	public class Texture2D : Texture
	{
		public Texture2D(int width, int height)
		{
			this.width = width;
			this.height = height;
		}
	}
}
