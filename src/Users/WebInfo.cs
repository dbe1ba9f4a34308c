/*
 * A named group of hyperlinks, each with an Id, Name and Href. The SDK URL objects are marked
 * JsonIgnore, so only the plain strings serialize, and the constructor starts HyperLinks as an
 * empty list.
 */
using System.Collections.Generic;
using Act.Framework;
using Newtonsoft.Json;

namespace act.web.api.models.Users
{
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
