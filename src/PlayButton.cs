using UnityEngine;

public class PlayButton : MonoBehaviour {

	// 0 means sound on
	public static int soundValue;
}
