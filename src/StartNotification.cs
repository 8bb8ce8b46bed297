/*
 * Two static flags and a static float total, read and written through the class, not an instance.
 */
using UnityEngine;

public class StartNotification : MonoBehaviour {

	public static bool moveNow;
	public static bool pauseClicked;
	public static float totalDistance;
}
