/*
 * Stand-in for the game engine: how an IMGUI control looks (nothing is drawn here).
 */
namespace UnityEngine
{
	public class GUIStyle
	{
		public string name = "";

		public static GUIStyle none { get { return new GUIStyle(); } }

		public static implicit operator GUIStyle(string styleName)
		{
			GUIStyle style = new GUIStyle();
			style.name = styleName;
			return style;
		}
	}
}
