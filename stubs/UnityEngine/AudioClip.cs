/*
 * Stand-in for the game engine: a sound (there is no audio device: nothing sounds).
 */
namespace UnityEngine
{
	public class AudioClip : Object
	{
	}
}
