using System;
using Act.SDK.Mapping.Attributes;
using Newtonsoft.Json;

namespace act.web.api.models.MetaData.Schema
{
    /// <summary>
    /// Read-only view of an SDK column; members marked MappingIgnoreChild are not filled by the
    /// mapper and must be set by the caller.
    /// </summary>
    [FromSDKEntity(typeof(Act.Framework.MetaData.Column))]
    public class Column
    {
        [DirectMapProperty("ColumnID", PropertyMode.ReadOnly)]
        public Guid Id { get; set; }

        [DirectMapProperty("Name", PropertyMode.ReadOnly)]
        public string Name { get; set; }

        /// <summary>
        /// Not mapped from the SDK; stays null unless the caller assigns it.
        /// </summary>
        [MappingIgnoreChild]
        public string ColumnName { get; set; }

        [MappingIgnoreChild]
        public string RecordType { get; set; }

        [DirectMapProperty("AliasName", PropertyMode.ReadOnly)]
        public string AliasName { get; set; }

        [MappingIgnoreChild]
        public string ColumnType { get; set; }

        [DirectMapProperty("DisplayName", PropertyMode.ReadOnly)]
        public string DisplayName { get; set; }

        [MappingIgnoreChild]
        public string TableName { get; set; }

        [MappingIgnoreChild]
        public string Type { get; set; }

        [DirectMapProperty("Length", PropertyMode.ReadOnly)]
        public ushort Length { get; set; }

        /// <summary>
        /// Scale takes its value from the SDK's DecimalPrecision, so the two names refer to the
        /// same value.
        /// </summary>
        [DirectMapProperty("DecimalPrecision", PropertyMode.ReadOnly)]
        public byte Scale { get; set; }

        [DirectMapProperty("DefaultValue", PropertyMode.ReadOnly)]
        public string DefaultValue { get; set; }

        [DirectMapProperty("FieldFormat", PropertyMode.ReadOnly)]
        public string FieldFormat { get; set; }

        /// <summary>
        /// Formula carries the SDK's CalcDefinition; CalcDisplay below is mapped separately.
        /// </summary>
        [DirectMapProperty("CalcDefinition", PropertyMode.ReadOnly)]
        public string Formula { get; set; }

        [DirectMapProperty("CalcDisplay", PropertyMode.ReadOnly)]
        public string CalcDisplay { get; set; }

        [DirectMapProperty("IsAllowBlank", PropertyMode.ReadOnly)]
        public bool IsAllowBlank { get; set; }

        [DirectMapProperty("IsCustom", PropertyMode.ReadOnly)]
        public bool IsCustom { get; set; }

        [DirectMapProperty("IsDefinedField", PropertyMode.ReadOnly)]
        public bool IsDefinedField { get; set; }

        [DirectMapProperty("IsDisplayed", PropertyMode.ReadOnly)]
        public bool IsDisplayed { get; set; }

        [DirectMapProperty("IsNullable", PropertyMode.ReadOnly)]
        public bool IsNullable { get; set; }

        [DirectMapProperty("IsPrimary", PropertyMode.ReadOnly)]
        public bool IsPrimary { get; set; }

        [DirectMapProperty("IsProtected", PropertyMode.ReadOnly)]
        public bool IsProtected { get; set; }

        /// <summary>
        /// IsReadOnly reads the same SDK property as IsProtected, so the two always match after
        /// mapping.
        /// </summary>
        [DirectMapProperty("IsProtected", PropertyMode.ReadOnly)]
        public bool IsReadOnly { get; set; }

        [DirectMapProperty("IsTracked", PropertyMode.ReadOnly)]
        public bool IsTracked { get; set; }

        /// <summary>
        /// Not mapped from the SDK, so it stays false unless the caller sets it.
        /// </summary>
        [MappingIgnoreChild]
        public bool IsVirtual { get; set; }

        /// <summary>
        /// Mapped for server-side use but kept out of JSON; clients see Picklist instead.
        /// </summary>
        [DirectMapProperty("HasPickList", PropertyMode.ReadOnly)]
        [JsonIgnore]
        public bool HasPickList { get; set; }

        [DirectMapProperty("CreateDate", PropertyMode.ReadOnly)]
        public DateTime CreateDate { get; set; }

        [DirectMapProperty("EditDate", PropertyMode.ReadOnly)]
        public DateTime EditDate { get; set; }

        [DirectMapProperty("ChangeEvent", PropertyMode.ReadOnly)]
        public string ChangeEvent { get; set; }

        /// <summary>
        /// EnterEvent and LeaveEvent carry the SDK's FocusEvent and LostFocusEvent.
        /// </summary>
        [DirectMapProperty("FocusEvent", PropertyMode.ReadOnly)]
        public string EnterEvent { get; set; }

        [DirectMapProperty("LostFocusEvent", PropertyMode.ReadOnly)]
        public string LeaveEvent { get; set; }

        /// <summary>
        /// Left null by the mapper; it is filled only where the caller attaches pick-list details.
        /// </summary>
        [MappingIgnoreChild]
        public PickListInfo Picklist { get; set; }
    }
}
