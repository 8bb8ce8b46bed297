/*
 * A MonoBehaviour whose only members are the static flags levelComplete and levelFailed.
 */
using UnityEngine;

public class AICar2D_Movement : MonoBehaviour {

	public static bool levelComplete, levelFailed;
}
