using Act.SDK.Mapping;
using Act.SDK.Mapping.Attributes;
using System;
using System.ComponentModel.DataAnnotations;
using act.web.api.models.Attachments;
using Act.Framework.Histories;
using act.web.api.models.Histories;

namespace act.web.api.models.Activities
{
    /// <summary>
    /// Request body for clearing an activity, mapped onto the History record it produces.
    /// </summary>
    [FromSDKEntity(typeof(History))]
    public class ClearActivity : DeltaBase<ClearActivity>
    {
        /// <summary>
        /// Not mapped; the caller chooses the history type itself.
        /// </summary>
        [MappingIgnoreChild]
        public HistoryType HistoryType { get; set; }

        /// <summary>
        /// Both times are required, so a clear request without a time span fails validation.
        /// </summary>
        [DirectMapProperty("StartTime", PropertyMode.ReadWrite)]
        [Required]
        public DateTime StartTime { get; set; }

        [DirectMapProperty("EndTime", PropertyMode.ReadWrite)]
        [Required]
        public DateTime EndTime { get; set; }

        /// <summary>
        /// Determines if the activity will be cleared and added to History
        /// </summary>
        [MappingIgnoreChild]
        public bool IncludeDetailsToHistory { get; set; }
        
        /// <summary>
        /// Copied to the history record through mapping.
        /// </summary>
        [DirectMapProperty("Details", PropertyMode.ReadWrite)]
        public string Details { get; set; }

        [DirectMapProperty("Regarding", PropertyMode.ReadWrite)]
        public string Subject { get; set; }

        [DirectMapProperty("IsPrivate", PropertyMode.ReadWrite)]
        public bool IsPrivate { get; set; }

        [MappingIgnoreChild]
        public Attachment Attachment { get; set; }
    }
}
