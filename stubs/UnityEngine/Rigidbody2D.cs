/*
 * Stand-in for the game engine: a 2D body, with no simulation behind it. Its angle is its
 * transform's turn about z.
 */
namespace UnityEngine
{
	public class Rigidbody2D : Component
	{
		public Vector2 velocity;
		public float angularVelocity;
		public bool isKinematic;
		public Vector2 centerOfMass;

		public float rotation
		{
			get { return transform.localEulerAngles.z; }
			set { transform.rotation = Quaternion.Euler(0, 0, value); }
		}

		/// <summary>Changes the turning speed by torque times the fixed step, unless kinematic.</summary>
		public void AddTorque(float torque)
		{
			if (!isKinematic) angularVelocity += torque * Time.fixedDeltaTime;
		}

		public void MoveRotation(float angle)
		{
			rotation = angle;
		}
	}
}
