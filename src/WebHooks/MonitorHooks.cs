/*
 * Monitored hook categories, implicitly numbered 0 to 8, with Custom last.
 */
namespace act.web.api.models.WebHooks
{
	public enum MonitorHooks
	{
		Activities,
		Companies,
		Contacts,
		Fields,
		Groups,
		History,
		Opportunities,
		Products,
		Custom
	}
}
