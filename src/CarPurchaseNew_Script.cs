/*
 * Static upgrade levels for twelve cars, each with engine, suspension and tyre values kept as
 * current and maximum; the number N in each name is the car number used by CarSelected_Number.
 * GarageScript_New.OnGUI sums car N's three current values over its three maximums for card N's
 * label, so with every maximum at 20 that label's total is 60. Because they are static, the set
 * command can change any of them by name, for example CarPurchaseNew_Script.curTireVal3.
 */
using UnityEngine;

public class CarPurchaseNew_Script : MonoBehaviour {

	// current upgrade levels, loaded or defaulted by the garage's Start
	public static int curEngUpgradeVal1, curEngUpgradeVal2, curEngUpgradeVal3, curEngUpgradeVal4, curEngUpgradeVal5, curEngUpgradeVal6, curEngUpgradeVal7, curEngUpgradeVal8, curEngUpgradeVal9, curEngUpgradeVal10, curEngUpgradeVal11, curEngUpgradeVal12;
	/// <summary>
	/// Suspension and tyre rows follow the same numbering, one field per car from 1 to 12.
	/// </summary>
	public static int curSuspenVal1, curSuspenVal2, curSuspenVal3, curSuspenVal4, curSuspenVal5, curSuspenVal6, curSuspenVal7, curSuspenVal8, curSuspenVal9, curSuspenVal10, curSuspenVal11, curSuspenVal12;
	public static int curTireVal1, curTireVal2, curTireVal3, curTireVal4, curTireVal5, curTireVal6, curTireVal7, curTireVal8, curTireVal9, curTireVal10, curTireVal11, curTireVal12;

	// levels start at 10 and each widens the bar by 6 from 50, so 20 keeps it inside its 120-wide frame
	public static int maxEngUpgradeVal1 = 20, maxEngUpgradeVal2 = 20, maxEngUpgradeVal3 = 20, maxEngUpgradeVal4 = 20, maxEngUpgradeVal5 = 20, maxEngUpgradeVal6 = 20, maxEngUpgradeVal7 = 20, maxEngUpgradeVal8 = 20, maxEngUpgradeVal9 = 20, maxEngUpgradeVal10 = 20, maxEngUpgradeVal11 = 20, maxEngUpgradeVal12 = 20;
	public static int maxSuspenVal1 = 20, maxSuspenVal2 = 20, maxSuspenVal3 = 20, maxSuspenVal4 = 20, maxSuspenVal5 = 20, maxSuspenVal6 = 20, maxSuspenVal7 = 20, maxSuspenVal8 = 20, maxSuspenVal9 = 20, maxSuspenVal10 = 20, maxSuspenVal11 = 20, maxSuspenVal12 = 20;
	public static int maxTireVal1 = 20, maxTireVal2 = 20, maxTireVal3 = 20, maxTireVal4 = 20, maxTireVal5 = 20, maxTireVal6 = 20, maxTireVal7 = 20, maxTireVal8 = 20, maxTireVal9 = 20, maxTireVal10 = 20, maxTireVal11 = 20, maxTireVal12 = 20;
}
