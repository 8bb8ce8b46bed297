/*
 * Stand-in for the game engine: the base of the game's scripts. The host calls their Awake, Start,
 * FixedUpdate, Update, LateUpdate, OnGUI and OnDestroy (see EngineHost).
 */
using System.Collections;

namespace UnityEngine
{
	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;

		/// <summary>Runs the coroutine to its first yield at once; the host resumes it each frame.</summary>
		public void StartCoroutine(IEnumerator routine)
		{
			EngineHost.StartCoroutine(this, routine);
		}

		public static void print(object message)
		{
			Debug.Log(message);
		}
	}
}
