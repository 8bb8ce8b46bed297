/*
 * Stand-in for the billing plug-in: the Windows Phone store's name.
 */
namespace OnePF
{
	public static class OpenIAB_WP8
	{
		public const string STORE = "wp8";
	}
}
