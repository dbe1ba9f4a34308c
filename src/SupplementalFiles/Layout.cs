/*
 * Describes a layout file: its record type, file name, default flag and last edit time. Entity
 * serializes as its enum name through StringEnumConverter. The empty constructor serves
 * deserializers, and the other constructor sets all four fields.
 */
using System;
using Act.Framework;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace act.web.api.models.SupplementalFiles
{
    public class Layout
    {
        public Layout() { }

        public Layout(RecordType entity, string fileName, bool isDefault, DateTime lastEdit)
        {
            Entity = entity;
            FileName = fileName;
            IsDefault = isDefault;
            LastEdit = lastEdit;
        }

        [JsonConverter(typeof(StringEnumConverter))]
        public RecordType Entity { get; set; }
        public string FileName { get; set; }
        public bool IsDefault { get; set; }
        public DateTime LastEdit { get; set; }
    }
}
