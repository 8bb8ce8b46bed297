/*
 * Five static flags held by the class itself, so every script sees the same values.
 */
using UnityEngine;

public class MyGameController : MonoBehaviour {

	public static bool isSaveMe, CoinPurchaseDetails, isLeaderBoardClicked, notEnoughCoinSaveMe, carSaved;
}
