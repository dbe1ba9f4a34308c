using System;
using System.ComponentModel.DataAnnotations;
using Act.Framework.Activities;
using Act.SDK.Mapping;
using Act.SDK.Mapping.Attributes;
using act.web.api.models.Attachments;
using act.web.api.models.Histories;

namespace act.web.api.models.Activities
{
    /// <summary>
    /// Request body for clearing an activity, mapped to the core History entity. Start and end
    /// time, details, subject and privacy map directly, while the history type, the include-details
    /// flag and the attachment are marked MappingIgnoreChild and are not mapped directly.
    /// </summary>
    [FromSDKEntityAttribute(typeof(Act.Framework.Histories.History))]
    public class ClearActivity : DeltaBase<ClearActivity>
    {
        [MappingIgnoreChild]
        public HistoryType HistoryType { get; set; }

        [Required]
        [DirectMapProperty("StartTime", PropertyMode.Read)]
        public DateTime StartTime { get; set; }

        [Required]
        [DirectMapProperty("EndTime", PropertyMode.Read)]
        public DateTime EndTime { get; set; }

        /// <summary>
        /// Marked MappingIgnoreChild, so it is not tied to a History field through
        /// DirectMapProperty.
        /// </summary>
        [MappingIgnoreChild]
        public Boolean IncludeDetailsToHistory { get; set; }

        [DirectMapProperty("Details", PropertyMode.Read)]
        public String Details { get; set; }

        [DirectMapProperty("Regarding", PropertyMode.Read)]
        public String Subject { get; set; }

        [DirectMapProperty("IsPrivate", PropertyMode.Read)]
        public Boolean IsPrivate { get; set; }

        [MappingIgnoreChild]
        public Attachment Attachment { get; set; }
    }
}
