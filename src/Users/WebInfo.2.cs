using Act.Framework;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace act.web.api.models.Users
{
    /// <summary>
    /// A single web link; the SDK object is kept for server use and left out of the JSON.
    /// </summary>
    public class HyperLinks
    {
        [JsonIgnore]
        public MutableEntityURL MutableEntityURL { get; set; }
        public string Id { get; set; }
        public string Name { get; set; }
        public string Href { get; set; }
    }

    public class WebInfo
    {
        /// <summary>
        /// Starts with an empty list so callers can add links without a null check.
        /// </summary>
        public WebInfo()
        {
            HyperLinks = new List<HyperLinks>();
        }
        [JsonIgnore]
        public MutableEntityURLGroup MutableEntityURLGroup { get; set; }
        public string Id { get; set; }
        public string Name { get; set; }
        public List<HyperLinks> HyperLinks { get; set; }
    }
}
