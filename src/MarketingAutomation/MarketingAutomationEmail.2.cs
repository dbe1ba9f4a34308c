using System;
using System.ComponentModel.DataAnnotations;

namespace act.web.api.models.MarketingAutomation
{
    /// <summary>
    /// Request body for recording marketing e-mail activity; Opens, Clicks and the other flags are
    /// tri-state, so null means "not supplied".
    /// </summary>
    public class MarketingAutomationEmail
    {
        public Guid Id { get; set; }

        [Required]
        public Guid EmailId { get; set; }

        /// <summary>
        /// Required on a nullable Guid rejects only null; Guid.Empty still passes.
        /// </summary>
        [Required]
        public Guid? CampaignId { get; set; }

        [Required]
        public string CampaignName { get; set; }

        /// <summary>
        /// May be null or empty; nothing here enforces that contacts are present.
        /// </summary>
        public Guid[] Contacts { get; set; }

        public string Subject { get; set; }

        public string SenderEmail { get; set; }

        public string ReceiverEmail { get; set; }

        public string Url { get; set; }

        public string JumpUrl { get; set; }

        public DateTime? SendDate { get; set; }

        public bool? Opens { get; set; }

        public DateTime? OpenDate { get; set; }

        public bool? Clicks { get; set; }

        public DateTime? ClickDate { get; set; }

        public bool? Bounced { get; set; }

        public bool? Unsubscribed { get; set; }

        public bool? Complained { get; set; }

        public bool? IsPrivate { get; set; }
    }
}
