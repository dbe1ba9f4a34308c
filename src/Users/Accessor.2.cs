using Act.Framework.MutableEntities;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;

namespace act.web.api.models.Users
{
    /// <summary>
    /// A user or team that can be granted access, identified by Id.
    /// </summary>
    public class Accessor
    {
        public Accessor() { }
        public Accessor(Guid id, AccessorType type, string name)
        {
            Id = id;
            Type = type;
            Name = name;
        }
        public Guid Id { get; set; }
        /// <summary>
        /// Written as the enum name rather than its number, so clients see readable values and
        /// reordering the enum does not change the JSON.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public AccessorType Type { get; set; }
        public string Name { get; set; }
    }
}
