/*
 * Read-only mapping of an SDK history type: each property is copied from the SDK entity, and the
 * model's Id comes from HistoryTypeId.
 */
using Act.SDK.Mapping;
using Act.SDK.Mapping.Attributes;
using Act.Framework;
using Act.Framework.Histories;

namespace act.web.api.models.Histories
{
	[FromSDKEntity(typeof(Act.Framework.Histories.HistoryType))]
	public class HistoryType
	{
		[DirectMapProperty("HistoryTypeId", PropertyMode.Read)]
		public int Id { get; set; }

		[DirectMapProperty("Name", PropertyMode.Read)]
		public string Name { get; set; }

		[DirectMapProperty("Description", PropertyMode.Read)]
		public string Description { get; set; }
	}
}
