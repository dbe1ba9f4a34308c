using System;
using System.Collections.Generic;
using Act.SDK.Mapping.Attributes;

namespace act.web.api.models.MetaData.Picklists
{
    /// <summary>
    /// Read-only summary of a pick list together with the columns that use it.
    /// </summary>
    [FromSDKEntity(typeof(Act.Framework.PickLists.PickList))]
    public class PickList
    {
        public PickList()
        {
            // Starts empty, so a list with no bound columns gives [] rather than null.
            Fields = new List<ColumnBindings>();
        }

        [DirectMapProperty("ID", PropertyMode.ReadOnly)]
        public Guid Id { get; set; }

        [DirectMapProperty("Name", PropertyMode.ReadOnly)]
        public string Name { get; set; }

        /// <summary>
        /// Not mapped from the SDK; null unless the caller sets it.
        /// </summary>
        [MappingIgnoreChild]
        public string RecordType { get; set; }

        [DirectMapProperty("Description", PropertyMode.ReadOnly)]
        public string Description { get; set; }

        [DirectMapProperty("CreateDate", PropertyMode.ReadOnly)]
        public DateTime Created { get; set; }

        [DirectMapProperty("EditDate", PropertyMode.ReadOnly)]
        public DateTime Edited { get; set; }

        [MappingIgnoreChild]
        public List<ColumnBindings> Fields { get; set; }
    }
}
