/*
 * Stand-in for the game engine: the log, a line on standard output.
 */
namespace UnityEngine
{
	public static class Debug
	{
		public static void Log(object message)
		{
			System.Console.WriteLine(message);
		}
	}
}
