/*
 * Models an SDK HistoryType for the API. Each property is tied by a DirectMapProperty attribute to
 * the SDK property of the same name, so the mapper fills it without hand-written copying.
 */
using Act.SDK.Mapping;
using Act.SDK.Mapping.Attributes;
using Act.Framework.Histories;

namespace act.web.api.models.ActivityTypes
{
    [FromSDKEntity(typeof(HistoryType))]
    public class ClearHistoryType
    {
        [DirectMapProperty("Name", PropertyMode.Read)]
        public string Name { get; set; }

        [DirectMapProperty("Description", PropertyMode.Read)]
        public string Description { get; set; }

        [DirectMapProperty("ClearType", PropertyMode.Read)]
        public HistoryClearType ClearType { get; set; }

        [DirectMapProperty("IsDefault", PropertyMode.Read)]
        public bool IsDefault { get; set; }

    }
}
