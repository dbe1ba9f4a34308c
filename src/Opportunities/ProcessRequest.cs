/*
 * Request to define a sales process with a name, Status, description and stage entries; Status
 * serializes as its enum name, and Stages starts empty.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;

namespace act.web.api.models.Opportunities
{
    public class ProcessRequest
    {
        public ProcessRequest()
        {
            Stages = new List<StageInfo>();
        }
        public string Name { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public ProcessStatus Status { get; set; }
        public string Description { get; set; }
        public List<StageInfo> Stages { get; set; }
    }

    /// <summary>
    /// StageInfo is a struct, so list items are copies: change a stage by replacing Stages[i] with
    /// an edited copy.
    /// </summary>
    public struct StageInfo
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public int Probability { get; set; }
        public int Number { get; set; }
    }
}
