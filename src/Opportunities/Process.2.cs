using System;
using System.Collections.Generic;
using Act.Framework.Opportunities;
using Act.SDK.Mapping;
using Act.SDK.Mapping.Attributes;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace act.web.api.models.Opportunities
{
    /// <summary>
    /// Mapped from the SDK sales process; change tracking comes from DeltaBase.
    /// </summary>
    [FromSDKEntity(typeof(Act.Framework.Opportunities.Process))]
    public class Process : DeltaBase<Process>
    {
        private string name;
        private string description;
        private ProcessStatus status;
        private List<Stage> stage;

        /// <summary>
        /// Starts with an empty stage list so callers can add stages without a null check.
        /// </summary>
        public Process()
        {
            // Goes through the setter, so building a Process already raises a change notice for
            // Stages.
            Stages = new List<Stage>();
        }
        [DirectMapProperty("ID", PropertyMode.ReadOnly)]
        [JsonConverter(typeof(EmptyStringGuidConverter))]
        public Guid ID { get; set; }

        [DirectMapProperty("Name")]
        public string Name
        {
            get => name;
            set
            {
                name = value;
                NotifyPropertyChanged(p => p.Name);
            }
        }

        [DirectMapProperty("Description")]
        public string Description
        {
            get => description;
            set
            {
                description = value;
                NotifyPropertyChanged(p => p.Description);
            }
        }

        [DirectMapProperty("Status")]
        [JsonConverter(typeof(StringEnumConverter))]
        public ProcessStatus Status
        {
            get => status;
            set
            {
                status = value;
                NotifyPropertyChanged(p => p.Status);
            }
        }

        /// <summary>
        /// Set by hand and not mapped; nothing here keeps it equal to Stages.Count.
        /// </summary>
        [MappingIgnoreChild]
        public int StagesCount { get; set; }

        [MappingIgnoreChild]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<Stage> Stages
        {
            get => stage;
            set
            {
                stage = value;
                NotifyPropertyChanged(p => p.Stages);
            }
        }
    }
}
