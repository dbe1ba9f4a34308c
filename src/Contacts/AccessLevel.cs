/*
 * Pairs an access type, which is written to JSON as its enum name rather than a number, with the
 * accessors it applies to; the accessor list starts empty.
 */
using act.web.api.models.Users;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;

namespace act.web.api.models.Contacts
{
    public class AccessLevel
    {
        public AccessLevel()
        {
            Accessors = new List<Accessor>();
        }

        [JsonConverter(typeof(StringEnumConverter))]
        public AccessTypes Type { get; set; }
        public List<Accessor> Accessors { get; set; }
    }
}
