/*
 * Holds the outcome of one marketing e-mail sent to one recipient. It records the campaign and
 * e-mail ids, the sender and subject, send, open and click times and counts, and the bounce,
 * unsubscribe and complaint flags. It is a plain data holder with no mapping attributes and no
 * logic.
 */
using System;

namespace act.web.api.models.MarketingAutomation
{
    public class CampaignResult
    {
        /// <summary>
        /// Every initializer repeats the CLR default, so a new instance has null for each nullable
        /// and string, Guid.Empty for the plain Guids, false for the flags and DateTime.MinValue
        /// for CreateDate.
        /// </summary>
        public Nullable<Guid> CampaignId { get; set; } = null;
        
        public Guid CampaignEmailId { get; set; } = Guid.Empty;
        
        public string CampaignName { get; set; } = null;
        
        public Guid CampaignResultsId { get; set; } = Guid.Empty;
        
        /// <summary>
        /// Clicks and Opens are counts held as int?, so a null count stays distinct from zero.
        /// </summary>
        public Nullable<int> Clicks { get; set; } = null;
        
        public DateTime CreateDate { get; set; } = default(DateTime);
        
        public Guid CreateUserId { get; set; } = Guid.Empty;
        
        public string CreatorName { get; set; } = null;
        
        public Nullable<DateTime> EditDate { get; set; } = null;
        
        public string EditorName { get; set; } = null;
        
        public Nullable<Guid> EditUserId { get; set; } = null;
        
        public bool HasComplained { get; set; } = false;
        
        public bool IsBounced { get; set; } = false;
        
        public bool IsPrivate { get; set; } = false;
        
        public bool IsUnsubscribed { get; set; } = false;
        
        public string JumpToURL { get; set; } = null;
        
        public Nullable<DateTime> LastClickDate { get; set; } = null;
        
        public string ManagerName { get; set; } = null;
        
        public Guid ManageUserId { get; set; } = Guid.Empty;
        
        public Nullable<System.DateTime> OpenDate { get; set; } = null;
        
        public Nullable<int> Opens { get; set; } = null;
        
        public string RecipientEmail { get; set; } = null;
        
        public Nullable<System.DateTime> SendDate { get; set; } = null;
        
        public string SenderEmail { get; set; } = null;
        
        public string SubjectLine { get; set; } = null;
        
        public Nullable<byte> TypeEnum { get; set; } = null;
        
        public string Url { get; set; } = null;
    }
}
