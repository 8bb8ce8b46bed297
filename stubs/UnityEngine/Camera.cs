/*
 * Stand-in for the game engine: a camera (nothing is rendered).
 */
namespace UnityEngine
{
	public class Camera : Behaviour
	{
	}
}
