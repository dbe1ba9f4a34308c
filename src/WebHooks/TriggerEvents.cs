/*
 * Three webhook trigger events, implicitly numbered 0 to 2; Alarms is the default.
 */
namespace act.web.api.models.WebHooks
{
	public enum TriggerEvents
	{
		Alarms,
		Created,
		Updated
	}
}
