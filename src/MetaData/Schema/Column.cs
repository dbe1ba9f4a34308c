/*
 * Describes a schema column and its drop-down settings as read from the SDK's MetaData Column
 * entity and its nested PickListInfo type. Direct-mapped properties copy the SDK member named in
 * their attribute. Properties marked MappingIgnoreChild have no SDK source in this class, so they
 * keep their defaults until other code sets them. Picklist links a Column to a PickListInfo
 * object, which maps the same way.
 */
using Act.SDK.Mapping;
using Act.SDK.Mapping.Attributes;
using Newtonsoft.Json;
using System;

namespace act.web.api.models.MetaData.Schema
{
    [FromSDKEntity(typeof(Act.Framework.MetaData.Column))]
    public class Column
    {
        [DirectMapProperty("ColumnID", PropertyMode.Inbound)]
        public Guid Id { get; set; }

        [DirectMapProperty("Name", PropertyMode.Inbound)]
        public string Name { get; set; }

        /// <summary>
        /// ColumnName, RecordType, ColumnType, TableName, Type, IsVirtual and Picklist are all left
        /// out of the SDK map here, so a freshly mapped Column has null strings, false and a null
        /// Picklist for them.
        /// </summary>
        [MappingIgnoreChild]
        public string ColumnName { get; set; }

        [MappingIgnoreChild]
        public string RecordType { get; set; }
        
        [DirectMapProperty("AliasName", PropertyMode.Inbound)]
        public string AliasName { get; set; }

        [MappingIgnoreChild]
        public string ColumnType { get; set; }

        [DirectMapProperty("DisplayName", PropertyMode.Inbound)]
        public string DisplayName { get; set; }

        [MappingIgnoreChild]
        public string TableName { get; set; }

        [MappingIgnoreChild]
        public string Type { get; set; }

        /// <summary>
        /// Length is UInt16, so it holds 0 to 65535; Scale is a Byte (0 to 255) filled from the
        /// SDK's DecimalPrecision member.
        /// </summary>
        [DirectMapProperty("Length", PropertyMode.Inbound)]
        public UInt16 Length { get; set; }

        [DirectMapProperty("DecimalPrecision", PropertyMode.Inbound)]
        public Byte Scale { get; set; }

        [DirectMapProperty("DefaultValue", PropertyMode.Inbound)]
        public string DefaultValue { get; set; }

        [DirectMapProperty("FieldFormat", PropertyMode.Inbound)]
        public string FieldFormat { get; set; }

        /// <summary>
        /// Formula and CalcDisplay carry the calculated-field text from the SDK's CalcDefinition
        /// and CalcDisplay members.
        /// </summary>
        [DirectMapProperty("CalcDefinition", PropertyMode.Inbound)]
        public string Formula { get; set; }

        [DirectMapProperty("CalcDisplay", PropertyMode.Inbound)]
        public string CalcDisplay { get; set; }
        
        [DirectMapProperty("IsAllowBlank", PropertyMode.Inbound)]
        public bool IsAllowBlank { get; set; }

        [DirectMapProperty("IsCustom", PropertyMode.Inbound)]
        public bool IsCustom { get; set; }

        [DirectMapProperty("IsDefinedField", PropertyMode.Inbound)]
        public bool IsDefinedField { get; set; }

        [DirectMapProperty("IsDisplayed", PropertyMode.Inbound)]
        public bool IsDisplayed { get; set; }

        [DirectMapProperty("IsNullable", PropertyMode.Inbound)]
        public bool IsNullable { get; set; }

        [DirectMapProperty("IsPrimary", PropertyMode.Inbound)]
        public bool IsPrimary { get; set; }

        [DirectMapProperty("IsProtected", PropertyMode.Inbound)]
        public bool IsProtected { get; set; }

        [DirectMapProperty("IsProtected", PropertyMode.Inbound)]
        public bool IsReadOnly { get; set; }

        [DirectMapProperty("IsTracked", PropertyMode.Inbound)]
        public bool IsTracked { get; set; }

        [MappingIgnoreChild]
        public bool IsVirtual { get; set; }

        /// <summary>
        /// HasPickList is filled by mapping, but JsonIgnore keeps it out of JSON in both
        /// directions, so API clients only see the Picklist object.
        /// </summary>
        [DirectMapProperty("HasPickList", PropertyMode.Inbound)]
        [JsonIgnore]
        public bool HasPickList { get; set; }
        
        [DirectMapProperty("CreateDate", PropertyMode.Inbound)]
        public DateTime CreateDate { get; set; }

        [DirectMapProperty("EditDate", PropertyMode.Inbound)]
        public DateTime EditDate { get; set; }

        [DirectMapProperty("ChangeEvent", PropertyMode.Inbound)]
        public string ChangeEvent { get; set; }

        /// <summary>
        /// EnterEvent and LeaveEvent take their values from the SDK's FocusEvent and LostFocusEvent
        /// members, so the JSON names differ from the SDK's.
        /// </summary>
        [DirectMapProperty("FocusEvent", PropertyMode.Inbound)]
        public string EnterEvent { get; set; }

        [DirectMapProperty("LostFocusEvent", PropertyMode.Inbound)]
        public string LeaveEvent { get; set; }
        [MappingIgnoreChildAttribute]
        
        public PickListInfo Picklist { get; set; }
    }

    /// <summary>
    /// Drop-down settings of one column, mapped from the nested Column.PickListInfo SDK type, with
    /// Id filled from PicklistID.
    /// </summary>
    [FromSDKEntity(typeof(Act.Framework.MetaData.Column.PickListInfo))]
    public class PickListInfo
    {
        [DirectMapProperty("PicklistID", PropertyMode.Inbound)]
        public Guid Id { get; set; }

        [DirectMapProperty("Name", PropertyMode.Inbound)]
        public string Name { get; set; }

        [DirectMapProperty("Description", PropertyMode.Inbound)]
        public string Description { get; set; }

        /// <summary>
        /// These four flags are the same ones ColumnBindings exposes, but there they are not mapped
        /// and must be set by other code.
        /// </summary>
        [DirectMapProperty("IsLimitToList", PropertyMode.Inbound)]
        public bool IsLimitToList { get; set; }

        [DirectMapProperty("IsMultiSelect", PropertyMode.Inbound)]
        public bool IsMultiSelect { get; set; }

        [DirectMapProperty("IsTypeAhead", PropertyMode.Inbound)]
        public bool IsTypeAhead { get; set; }

        [DirectMapProperty("ShowDescription", PropertyMode.Inbound)]
        public bool ShowDescription { get; set; }
    }
}
