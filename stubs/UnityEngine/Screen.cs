/*
 * Stand-in for the game engine: the screen's size in pixels.
 */
namespace UnityEngine
{
	public static class Screen
	{
		public static int width = 800;
		public static int height = 480;
	}
}
