/*
 * Stand-in for the game engine: a renderer's material.
 */
namespace UnityEngine
{
	public class Material : Object
	{
		public Texture mainTexture;
	}
}
