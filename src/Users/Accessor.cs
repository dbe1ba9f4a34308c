/*
 * Names an accessor by Guid, AccessorType and display name. StringEnumConverter writes Type as its
 * enum name, and the empty constructor lets deserializers build the object before setting its
 * properties.
 */
using System;
using Act.Framework.MutableEntities;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace act.web.api.models.Users
{
    public class Accessor
    {
        public Accessor()
        {
            
        }

        public Accessor(Guid id, AccessorType type, string name)
        {
            Id = id;
            Type = type;
            Name = name;
        }

        public Guid Id { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public AccessorType Type { get; set; }

        public string Name { get; set; }
    }
}
