/*
 * Not part of the engine: one thing the last OnGUI drew, in screen pixels from the top left, so
 * the host can print the screen.
 */
namespace UnityEngine
{
	public class GUIRecord
	{
		public string kind;
		public Rect rect;
		public string text;

		public override string ToString()
		{
			return kind + " " + rect + " " + text;
		}
	}
}
