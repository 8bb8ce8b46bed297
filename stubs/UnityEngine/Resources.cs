/*
 * Stand-in for the game engine: there is no asset database, so every sound asked for is a blank
 * placeholder clip.
 */
namespace UnityEngine
{
	public static class Resources
	{
		public static Object Load(string path)
		{
			AudioClip clip = new AudioClip();
			clip.name = path;
			return clip;
		}
	}
}
