/*
 * Stand-in for the billing plug-in: the iOS store's name.
 */
namespace OnePF
{
	public static class OpenIAB_iOS
	{
		public const string STORE = "appstore";
	}
}
