using Act.SDK.Mapping.Attributes;
using System;

namespace act.web.api.models.MetaData.Schema
{
    /// <summary>
    /// Mapped from the SDK schema entity; mapped fields are read-only.
    /// </summary>
    [FromSDKEntity(typeof(Act.Framework.MetaData.Entity))]
    public class Entity
    {
        [DirectMapProperty("EntityID", PropertyMode.ReadOnly)]
        public Guid Id { get; set; }

        [DirectMapProperty("Name", PropertyMode.ReadOnly)]
        public string Name { get; set; }

        [DirectMapProperty("DisplayName", PropertyMode.ReadOnly)]
        public string DisplayName { get; set; }

        [DirectMapProperty("IsCustom", PropertyMode.ReadOnly)]
        public bool IsCustom { get; set; }

        /// <summary>
        /// RecordType and Parents are not mapped, so they stay empty unless set elsewhere.
        /// </summary>
        [MappingIgnoreChild]
        public string RecordType { get; set; }

        [MappingIgnoreChild]
        public string Parents { get; set; }

        /// <summary>
        /// Maps to SDK name CreateUserid; the case differs from the property name.
        /// </summary>
        [DirectMapProperty("CreateUserid", PropertyMode.ReadOnly)]
        public Guid CreateUserID { get; set; }

        [DirectMapProperty("CreateDate", PropertyMode.ReadOnly)]
        public DateTime CreateDate { get; set; }
        
    }

}
