/*
 * Ten calendar colours, implicitly numbered 0 to 9; Green is the default.
 */
namespace act.web.api.models.Preferences
{
	public enum CalendarColors
		{
			Green,
			Orange,
			Purple,
			Plum,
			Blue,
			Yellow,
			Raspberry,
			Emerald,
			DarkBlue,
			Grape
		}
}
