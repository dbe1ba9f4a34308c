/*
 * Describes a list for clients: a name, a type and its fields. Each field gives its table, its
 * column, its data type as enum name text, and an optional dropdown of values built from a
 * PickList.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace act.web.api.models.Lists
{
    public class DynamicListMetadata
    {
        #region Public Properties

        public string Name { get; set; }

        public string Type { get; set; }

        public List<DynamicListMetadataFields> Fields { get; set; }

        #endregion
    }

    public class DynamicListMetadataFields
    {
        #region Public Properties

        public string Name { get; set; }

        public string Table { get; set; }

        public string Column { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public DomainEnum DataType { get; set; }

        public DynamicListDropdown List { get; set; }

        #endregion
    }
}
