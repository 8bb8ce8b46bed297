/*
 * Stand-in for the game engine: a 4x4 transform, as GUI.matrix uses it.
 */
namespace UnityEngine
{
	public struct Matrix4x4
	{
		private float[] m;

		public static Matrix4x4 identity { get { return TRS(Vector3.zero, Quaternion.identity, new Vector3(1, 1, 1)); } }

		/// <summary>Translation, rotation and scale, applied scale first.</summary>
		public static Matrix4x4 TRS(Vector3 pos, Quaternion q, Vector3 s)
		{
			float xx = q.x * q.x, yy = q.y * q.y, zz = q.z * q.z, xy = q.x * q.y, xz = q.x * q.z, yz = q.y * q.z, wx = q.w * q.x, wy = q.w * q.y, wz = q.w * q.z;
			Matrix4x4 r = new Matrix4x4();
			r.m = new float[] {
				(1 - 2 * (yy + zz)) * s.x, 2 * (xy - wz) * s.y, 2 * (xz + wy) * s.z, pos.x,
				2 * (xy + wz) * s.x, (1 - 2 * (xx + zz)) * s.y, 2 * (yz - wx) * s.z, pos.y,
				2 * (xz - wy) * s.x, 2 * (yz + wx) * s.y, (1 - 2 * (xx + yy)) * s.z, pos.z };
			return r;
		}

		public Vector3 MultiplyPoint(Vector3 p)
		{
			// A default Matrix4x4 has no array here, so it returns the point unchanged. In Unity,
			// a default matrix is all zeros.
			if (m == null) return p;
			return new Vector3(m[0] * p.x + m[1] * p.y + m[2] * p.z + m[3], m[4] * p.x + m[5] * p.y + m[6] * p.z + m[7], m[8] * p.x + m[9] * p.y + m[10] * p.z + m[11]);
		}
	}
}
