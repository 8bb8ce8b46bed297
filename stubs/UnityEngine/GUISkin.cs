/*
 * Stand-in for the game engine: a set of IMGUI styles.
 */
namespace UnityEngine
{
	public class GUISkin : Object
	{
	}
}
