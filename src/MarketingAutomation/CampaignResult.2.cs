using System;

namespace act.web.api.models.MarketingAutomation
{
    /// <summary>
    /// Per-recipient result of a campaign e-mail. The nullable counters and dates mean "not
    /// recorded", which differs from zero.
    /// </summary>
    public class CampaignResult
    {
        public Guid? CampaignId { get; set; }

        public Guid CampaignEmailId { get; set; }

        public string CampaignName { get; set; }

        public Guid CampaignResultsId { get; set; }

        public int? Clicks { get; set; }

        public DateTime CreateDate { get; set; }

        public Guid CreateUserId { get; set; }

        public string CreatorName { get; set; }

        public DateTime? EditDate { get; set; }

        public string EditorName { get; set; }

        public Guid? EditUserId { get; set; }

        public bool HasComplained { get; set; }

        public bool IsBounced { get; set; }

        public bool IsPrivate { get; set; }

        public bool IsUnsubscribed { get; set; }

        public string JumpToURL { get; set; }

        public DateTime? LastClickDate { get; set; }

        public string ManagerName { get; set; }

        public Guid ManageUserId { get; set; }

        public DateTime? OpenDate { get; set; }

        public int? Opens { get; set; }

        public string RecipientEmail { get; set; }

        public DateTime? SendDate { get; set; }

        public string SenderEmail { get; set; }

        public string SubjectLine { get; set; }

        /// <summary>
        /// Raw byte from the source; this model attaches no meaning to it.
        /// </summary>
        public byte? TypeEnum { get; set; }

        public string Url { get; set; }
    }
}
