using System;
using Act.Framework.MetaData;
using Act.SDK.Mapping.Attributes;

namespace act.web.api.models.MetaData.Schema
{
    /// <summary>
    /// Read-only view of an SDK schema table; every mapped property is ReadOnly, so values flow
    /// from the SDK to this model and never back.
    /// </summary>
    [FromSDKEntity(typeof(Act.Framework.MetaData.Table))]
    public class Table
    {
        /// <summary>
        /// The SDK property is TableID, so the JSON name Id differs from the source name.
        /// </summary>
        [DirectMapProperty("TableID", PropertyMode.ReadOnly)]
        public Guid Id { get; set; }

        [DirectMapProperty("Name", PropertyMode.ReadOnly)]
        public string Name { get; set; }

        [DirectMapProperty("DisplayName", PropertyMode.ReadOnly)]
        public string DisplayName { get; set; }

        [DirectMapProperty("EntityID", PropertyMode.ReadOnly)]
        public Guid EntityId { get; set; }

        [DirectMapProperty("IsCustom", PropertyMode.ReadOnly)]
        public bool IsCustom { get; set; }

        [DirectMapProperty("IsDefineField", PropertyMode.ReadOnly)]
        public bool IsDefineField { get; set; }

        [DirectMapProperty("IsDisplayed", PropertyMode.ReadOnly)]
        public bool IsDisplayed { get; set; }

        [DirectMapProperty("IsPrimary", PropertyMode.ReadOnly)]
        public bool IsPrimary { get; set; }

        /// <summary>
        /// Serialized as the SDK enum TableTypeNum, so the enum's numeric values become part of the
        /// wire contract.
        /// </summary>
        [DirectMapProperty("TableType", PropertyMode.ReadOnly)]
        public TableTypeNum TableType { get; set; }

        /// <summary>
        /// Mapped from "CreateUserid"; the casing of the SDK name differs from the property name.
        /// </summary>
        [DirectMapProperty("CreateUserid", PropertyMode.ReadOnly)]
        public Guid CreateUserID { get; set; }

        [DirectMapProperty("CreateDate", PropertyMode.ReadOnly)]
        public DateTime CreateDate { get; set; }

        [DirectMapProperty("EditUserid", PropertyMode.ReadOnly)]
        public Guid EditUserID { get; set; }

        [DirectMapProperty("EditDate", PropertyMode.ReadOnly)]
        public DateTime EditDate { get; set; }
    }
}
