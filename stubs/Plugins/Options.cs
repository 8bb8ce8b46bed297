/*
 * Stand-in for the billing plug-in: the settings SMIAPManager gives the store.
 */
using System.Collections.Generic;

namespace OnePF
{
	public class Options
	{
		public bool checkInventory;
		public OptionsVerifyMode verifyMode;
		public string[] availableStoreNames;
		public string[] prefferedStoreNames;
		public SearchStrategy storeSearchStrategy;
		public Dictionary<string, string> storeKeys = new Dictionary<string, string>();
	}
}
