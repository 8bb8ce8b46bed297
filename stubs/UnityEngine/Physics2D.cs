/*
 * Stand-in for the game engine: remembers the pairs told to ignore each other, so the host
 * delivers no collision between them.
 */
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Physics2D
	{
		internal static readonly HashSet<(Collider2D, Collider2D)> ignored = new HashSet<(Collider2D, Collider2D)>();

		public static void IgnoreCollision(Collider2D a, Collider2D b)
		{
			if (a == null || b == null) return;
			ignored.Add((a, b));
			ignored.Add((b, a));
		}

		public static bool GetIgnoreCollision(Collider2D a, Collider2D b)
		{
			return ignored.Contains((a, b));
		}
	}
}
