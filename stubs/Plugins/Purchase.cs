/*
 * Stand-in for the billing plug-in: one purchase the store reports.
 */
namespace OnePF
{
	public class Purchase
	{
		public string Sku { get; set; }
		public string DeveloperPayload { get; set; }
	}
}
