/*
 * Process states with implicit int values; None is zero and so the default.
 */
namespace act.web.api.models.Opportunities
{
	public enum ProcessStatus
		{
			None,
			Active,
			Inactive
		}
}
