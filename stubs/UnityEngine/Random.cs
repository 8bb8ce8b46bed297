/*
 * Stand-in for the game engine: random numbers.
 */
namespace UnityEngine
{
	public static class Random
	{
		private static readonly System.Random random = new System.Random();

		/// <summary>An int from min to max, max excluded.</summary>
		public static int Range(int min, int max)
		{
			return max <= min ? min : random.Next(min, max);
		}
	}
}
