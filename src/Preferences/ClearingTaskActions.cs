/*
 * Two task-clearing actions, numbered 0 and 1; Grey is the default.
 */
namespace act.web.api.models.Preferences
{
		public enum ClearingTaskActions
		{
			Grey,
			Strikeout
		}
}
