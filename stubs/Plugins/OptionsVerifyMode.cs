/*
 * Stand-in for the billing plug-in: how purchases are verified.
 */
namespace OnePF
{
	public enum OptionsVerifyMode
	{
		VERIFY_EVERYTHING,
		VERIFY_SKIP
	}
}
