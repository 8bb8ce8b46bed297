/*
 * Stand-in for the billing plug-in: how a store is chosen.
 */
namespace OnePF
{
	public enum SearchStrategy
	{
		INSTALLER,
		BEST_FIT,
		INSTALLER_THEN_BEST_FIT
	}
}
