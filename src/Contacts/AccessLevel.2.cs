using System.Collections.Generic;
using act.web.api.models.Users;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace act.web.api.models.Contacts
{
    public class AccessLevel
    {
        public AccessLevel()
        {
            // Starts empty so it serializes as [] when no accessors are added.
            Accessors = new List<Accessor>();
        }

        /// <summary>
        /// Written as the enum name, not its number.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public AccessTypes Type { get; set; }

        public List<Accessor> Accessors { get; set; }
    }
}
