using Act.Framework;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;

namespace act.web.api.models.SupplementalFiles
{
    /// <summary>
    /// A saved layout file for a record type; the type is serialized by enum name.
    /// </summary>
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
