/*
 * Stand-in for the game engine: the platforms the scripts tell apart.
 */
namespace UnityEngine
{
	public enum RuntimePlatform
	{
		OSXEditor,
		OSXPlayer,
		WindowsPlayer,
		WindowsEditor,
		IPhonePlayer,
		Android,
		WP8Player
	}
}
