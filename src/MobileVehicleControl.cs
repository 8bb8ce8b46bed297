/*
 * Two static flags that any script can set or read without an instance.
 */
using UnityEngine;

public class MobileVehicleControl : MonoBehaviour {

	public static bool gasPressed, brakePressed;
}
