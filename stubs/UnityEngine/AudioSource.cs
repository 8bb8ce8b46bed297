/*
 * Stand-in for the game engine: a sound player. There is no audio device, so nothing sounds.
 */
namespace UnityEngine
{
	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float pitch = 1f;
		public bool bypassEffects;
		public bool bypassListenerEffects;
		public float pan;

		public static void PlayClipAtPoint(AudioClip clip, Vector3 position, float volume = 1f)
		{
		}
	}
}
