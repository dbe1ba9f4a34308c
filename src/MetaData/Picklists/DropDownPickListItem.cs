/*
 * Holds two shapes: PickList, a read-only view of an SDK pick list with the columns that use it,
 * and DropDownPickListItem, one entry of a list. PickList maps the same SDK entity as
 * DropDownList, but it marks everything Inbound and raises no change notifications.
 */
using Act.SDK.Mapping.Attributes;
using System;
using System.Collections.Generic;

namespace act.web.api.models.MetaData.Picklists
{
    [FromSDKEntity(typeof(Act.Framework.PickLists.PickList))]
    public class PickList
    {
        public PickList() {
            // Fields starts empty and is left out of mapping, so it stays empty until other code
            // adds ColumnBindings to it.
            Fields = new List<ColumnBindings>();
        }
        [DirectMapProperty("ID", PropertyMode.Inbound)]
        public Guid Id { get; set; }

        [DirectMapProperty("Name", PropertyMode.Inbound)]
        public string Name { get; set; }
        [MappingIgnoreChild]
        public string RecordType { get; set; }

        [DirectMapProperty("Description", PropertyMode.Inbound)]
        public string Description { get; set; }

        [DirectMapProperty("CreateDate", PropertyMode.Inbound)]
        public DateTime Created { get; set; }

        [DirectMapProperty("EditDate", PropertyMode.Inbound)]
        public DateTime Edited { get; set; }

        [MappingIgnoreChild]
        public List<ColumnBindings> Fields { get; set; }
    }

    /// <summary>
    /// Id, Value and Description are copied from the SDK PickListItem members that have the same
    /// names.
    /// </summary>
    [FromSDKEntity(typeof(Act.Framework.PickLists.PickListItem))]
    public class DropDownPickListItem
    {
        [DirectMapProperty("ID", PropertyMode.Inbound)]
        public Guid Id { get; set; }

        [DirectMapProperty("Value", PropertyMode.Inbound)]
        public string Value { get; set; }

        [DirectMapProperty("Description", PropertyMode.Inbound)]
        public string Description { get; set; }
    }
}
