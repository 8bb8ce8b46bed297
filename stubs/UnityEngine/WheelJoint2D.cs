/*
 * Stand-in for the game engine: a joint between a car and a tyre.
 */
namespace UnityEngine
{
	public class WheelJoint2D : Behaviour
	{
		public JointSuspension2D suspension;
	}
}
