/*
 * Stand-in for the game engine: an object's place and turn. The scenes are flat, so the turn read
 * back through localEulerAngles is the one about z.
 */
using System;

namespace UnityEngine
{
	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;
		public Transform parent;

		public Vector3 localEulerAngles
		{
			get
			{
				float z = 2f * (float)Math.Atan2(rotation.z, rotation.w) * 180f / (float)Math.PI;
				return new Vector3(0, 0, (z % 360f + 360f) % 360f);
			}
			set { rotation = Quaternion.Euler(value.x, value.y, value.z); }
		}

		public void Rotate(Vector3 eulers)
		{
			rotation = rotation * Quaternion.Euler(eulers.x, eulers.y, eulers.z);
		}
	}
}
