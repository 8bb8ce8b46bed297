/*
 * Holds the level choice in static fields, so any script reads it without an instance.
 */
using UnityEngine;

public class LevelSelection_Script : MonoBehaviour {

	public static bool LevelSelected;
	public static int Level_Number;
}
