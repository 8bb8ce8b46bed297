/*
 * Stand-in for the game engine's immediate-mode GUI. Nothing is drawn: what OnGUI draws is kept in
 * EngineHost.screen. A tap in a frame is that frame's click: the first Button whose rectangle,
 * through GUI.matrix and the scroll view's offset and clip, holds it returns true and uses it up.
 * Null art or style is drawn as nothing.
 */
using System.Collections.Generic;

namespace UnityEngine
{
	public static class GUI
	{
		public static GUISkin skin;
		public static Matrix4x4 matrix = Matrix4x4.identity;
		internal static Vector2? click;
		private static readonly Stack<(Rect clip, Vector2 offset)> scrolls = new Stack<(Rect, Vector2)>();

		public static void DrawTexture(Rect position, Texture image)
		{
			if (image != null) Record("Texture", position, image.name + " " + image.width + "x" + image.height);
		}

		public static void Label(Rect position, string text)
		{
			Record("Label", position, text);
		}

		public static void Label(Rect position, string text, GUIStyle style)
		{
			if (style != null) Record("Label", position, text);
		}

		public static void Box(Rect position, string text)
		{
			Record("Box", position, text);
		}

		public static bool Button(Rect position, string text, GUIStyle style)
		{
			if (style != null) Record("Button", position, text);
			return Clicked(position);
		}

		public static bool Button(Rect position, Texture image, GUIStyle style)
		{
			if (image != null && style != null) Record("Button", position, image.name);
			return Clicked(position);
		}

		/// <summary>Only the offset is kept within the content's size; the scroll bars are not drawn.</summary>
		public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect, GUIStyle horizontalScrollbar, GUIStyle verticalScrollbar)
		{
			scrollPosition.x = System.Math.Clamp(scrollPosition.x, 0, System.Math.Max(0, viewRect.width - position.width));
			scrollPosition.y = System.Math.Clamp(scrollPosition.y, 0, System.Math.Max(0, viewRect.height - position.height));
			Rect clip = ToScreen(position);
			Vector2 offset = new Vector2(position.x - scrollPosition.x - viewRect.x, position.y - scrollPosition.y - viewRect.y);
			if (scrolls.Count > 0) offset = offset + scrolls.Peek().offset;
			scrolls.Push((clip, offset));
			return scrollPosition;
		}

		public static void EndScrollView()
		{
			if (scrolls.Count > 0) scrolls.Pop();
		}

		internal static void Reset()
		{
			scrolls.Clear();
			matrix = Matrix4x4.identity;
			skin = null;
		}

		private static Rect ToScreen(Rect r)
		{
			Vector2 offset = scrolls.Count > 0 ? scrolls.Peek().offset : Vector2.zero;
			Vector3 a = matrix.MultiplyPoint(new Vector3(r.x + offset.x, r.y + offset.y, 0));
			Vector3 b = matrix.MultiplyPoint(new Vector3(r.x + offset.x + r.width, r.y + offset.y + r.height, 0));
			return new Rect(a.x, a.y, b.x - a.x, b.y - a.y);
		}

		private static bool InClip(Vector2 point)
		{
			return scrolls.Count == 0 || scrolls.Peek().clip.Contains(point);
		}

		private static void Record(string kind, Rect position, string text)
		{
			Rect r = ToScreen(position);
			if (scrolls.Count > 0)
			{
				Rect c = scrolls.Peek().clip;
				if (r.x >= c.x + c.width || r.x + r.width <= c.x || r.y >= c.y + c.height || r.y + r.height <= c.y) return;
			}
			EngineHost.screen.Add(new GUIRecord { kind = kind, rect = r, text = text });
		}

		private static bool Clicked(Rect position)
		{
			if (click == null || !ToScreen(position).Contains(click.Value) || !InClip(click.Value)) return false;
			click = null;
			return true;
		}
	}
}
