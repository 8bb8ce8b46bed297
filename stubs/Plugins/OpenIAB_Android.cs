/*
 * Stand-in for the billing plug-in: the Android store's name.
 */
namespace OnePF
{
	public static class OpenIAB_Android
	{
		public const string STORE_GOOGLE = "google";
	}
}
