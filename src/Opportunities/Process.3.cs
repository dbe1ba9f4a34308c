using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;

namespace act.web.api.models.Opportunities
{
    public class OpportunityListRequest
    {
        /// <summary>
        /// Defaults to an empty array so a request without the field is not null.
        /// </summary>
        public Guid[] Opportunities { get; set; } = Array.Empty<Guid>();
    }

    public class ProcessRequest
    {
        public ProcessRequest()
        {
            // Starts empty so a request without stages is not null.
            Stages = new List<StageInfo>();
        }
        public string Name { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public ProcessStatus Status { get; set; }
        public string Description { get; set; }
        public List<StageInfo> Stages { get; set; }
    }

    /// <summary>
    /// A struct, so items read from Stages are copies; Probability and Number are not
    /// range-checked.
    /// </summary>
    public struct StageInfo
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public int Probability { get; set; }
        public int Number { get; set; }
    }
}
