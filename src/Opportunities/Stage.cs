using System;
using Act.Framework.Opportunities;
using Act.SDK.Mapping;
using Act.SDK.Mapping.Attributes;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace act.web.api.models.Opportunities
{
    /// <summary>
    /// Mapped from the SDK stage; Process points back to its owning process.
    /// </summary>
    [FromSDKEntity(typeof(Act.Framework.Opportunities.Stage))]
    public class Stage : DeltaBase<Stage>
    {
        private string name;
        private string description;
        private int? probability;
        private int? number;
        private Process process;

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

        [DirectMapProperty("Probability")]
        public int? Probability
        {
            get => probability;
            set
            {
                probability = value;
                NotifyPropertyChanged(p => p.Probability);
            }
        }

        /// <summary>
        /// Number is nullable, so a stage may come without a position set.
        /// </summary>
        [DirectMapProperty("Number")]
        public int? Number
        {
            get => number;
            set
            {
                number = value;
                NotifyPropertyChanged(p => p.Number);
            }
        }

        /// <summary>
        /// Not mapped, and left out of the JSON when null, so a stage sent inside its process need
        /// not repeat the process.
        /// </summary>
        [MappingIgnoreChild]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Process Process
        {
            get => process;
            set
            {
                process = value;
                NotifyPropertyChanged(p => p.Process);
            }
        }
    }
}
