/*
 * Stand-in for the game engine: a flat image on the screen. Its place is its transform's position
 * as a fraction of the screen plus pixelInset, origin bottom left, as touches are.
 */
namespace UnityEngine
{
	public class GUITexture : Behaviour
	{
		public Texture texture;
		public Rect pixelInset;

		internal Rect screenRect
		{
			get { return new Rect(transform.position.x * Screen.width + pixelInset.x, transform.position.y * Screen.height + pixelInset.y, pixelInset.width, pixelInset.height); }
		}

		public bool HitTest(Vector3 screenPosition)
		{
			return screenRect.Contains(screenPosition);
		}
	}
}
