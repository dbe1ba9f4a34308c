/*
 * Describes one schema table of the contact database as read from the SDK's MetaData Table entity.
 * Each property takes its value from the SDK member named in its DirectMapProperty attribute, all
 * of them marked Inbound, and the class holds no logic of its own.
 */
using Act.SDK.Mapping;
using Act.SDK.Mapping.Attributes;
using Act.Framework.MetaData;
using System;

namespace act.web.api.models.MetaData.Schema
{
    [FromSDKEntity(typeof(Act.Framework.MetaData.Table))]
    public class Table
    {
        /// <summary>
        /// Mapped names are the SDK's member names, not this class's, so Id is filled from TableID;
        /// renaming a property here does not change its source.
        /// </summary>
        [DirectMapProperty("TableID" , PropertyMode.Inbound)]
        public Guid Id { get; set; }

        [DirectMapProperty("Name", PropertyMode.Inbound)]
        public string Name { get; set; }

        [DirectMapProperty("DisplayName", PropertyMode.Inbound)]
        public string DisplayName { get; set; }

        [DirectMapProperty("EntityID", PropertyMode.Inbound)]
        public Guid EntityId { get; set; }

        [DirectMapProperty("IsCustom", PropertyMode.Inbound)]
        public bool IsCustom { get; set; }

        [DirectMapProperty("IsDefineField", PropertyMode.Inbound)]
        public bool IsDefineField { get; set; }

        [DirectMapProperty("IsDisplayed", PropertyMode.Inbound)]
        public bool IsDisplayed { get; set; }

        [DirectMapProperty("IsPrimary", PropertyMode.Inbound)]
        public bool IsPrimary { get; set; }

        [DirectMapProperty("TableType", PropertyMode.Inbound)]
        public TableTypeNum TableType { get; set; }

        /// <summary>
        /// The mapped name is spelled CreateUserid, as EditUserid is below; keep each string
        /// exactly as written when editing.
        /// </summary>
        [DirectMapProperty("CreateUserid", PropertyMode.Inbound)]
        public Guid CreateUserID { get; set; }

        [DirectMapProperty("CreateDate", PropertyMode.Inbound)]
        public DateTime CreateDate { get; set; }

        [DirectMapProperty("EditUserid", PropertyMode.Inbound)]
        public Guid EditUserID { get; set; }

        [DirectMapProperty("EditDate", PropertyMode.Inbound)]
        public DateTime EditDate { get; set; }
        
    }
}
