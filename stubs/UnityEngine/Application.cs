/*
 * Stand-in for the game engine: the platform and scene loading. LoadLevel takes effect at the end
 * of the frame (see EngineHost).
 */
namespace UnityEngine
{
	public static class Application
	{
		public static RuntimePlatform platform = RuntimePlatform.WindowsEditor;
		public static string loadedLevelName { get; internal set; }

		public static void LoadLevel(string name)
		{
			EngineHost.pendingLevel = name;
		}
	}
}
