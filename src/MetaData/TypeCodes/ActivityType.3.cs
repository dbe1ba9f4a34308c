/*
 * Maps an SDK activity type onto a web model whose id, name and description are all marked
 * ReadWrite, so mapping is declared in both directions.
 */
using Act.SDK.Mapping.Attributes;

namespace act.web.api.models.Metadata.TypeCodes
{
    [FromSDKEntity(typeof(Act.Framework.Activities.ActivityType))]
    public class ActivityType
    {
        [DirectMapProperty("ActivityTypeId", PropertyMode.ReadWrite)]
        public int Id { get; set; }

        [DirectMapProperty("Name", PropertyMode.ReadWrite)]
        public string Name { get; set; }

        [DirectMapProperty("Description", PropertyMode.ReadWrite)]
        public string Description { get; set; }
    }
}
