/*
 * Read-only web model of an SDK pick-list item, keyed by a Guid; Value is typed object, so this
 * model fixes no value type.
 */
using System;
using Act.SDK.Mapping.Attributes;

namespace act.web.api.models.MetaData.Picklists
{
    [FromSDKEntity(typeof(Act.Framework.PickLists.PickListItem))]
    public class PickListItem
    {
        [DirectMapProperty("ID", PropertyMode.Read)]
        public Guid Id { get; set; }

        [DirectMapProperty("Value", PropertyMode.Read)]
        public object Value { get; set; }

        [DirectMapProperty("Description", PropertyMode.Read)]
        public string Description { get; set; }

    }
}
