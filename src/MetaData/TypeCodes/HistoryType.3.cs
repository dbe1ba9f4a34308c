/*
 * Read-only web model of an SDK history type: every property is mapped with PropertyMode.Read, and
 * each history type also carries its activity type's ID and name.
 */
using Act.SDK.Mapping.Attributes;

namespace act.web.api.models.Metadata.TypeCodes
{
    [FromSDKEntity(typeof(Act.Framework.Histories.HistoryType))]
    public class HistoryType
    {
        [DirectMapProperty("HistoryTypeId", PropertyMode.Read)]
        public int Id { get; set; }

        [DirectMapProperty("Name", PropertyMode.Read)]
        public string Name { get; set; }

        /// <summary>
        /// Declared as a string, unlike the int Id.
        /// </summary>
        [DirectMapProperty("ActivityTypeID", PropertyMode.Read)]
        public string ActivityTypeID { get; set; }

        [DirectMapProperty("ActivityTypeName", PropertyMode.Read)]
        public string ActivityTypeName { get; set; }

        [DirectMapProperty("Description", PropertyMode.Read)]
        public string Description { get; set; }

        [DirectMapProperty("IsDefault", PropertyMode.Read)]
        public bool IsDefault { get; set; }

    }
}
