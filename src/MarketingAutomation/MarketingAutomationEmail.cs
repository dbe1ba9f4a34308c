/*
 * Request body that describes a marketing e-mail and its tracking state for a set of contacts,
 * checked with DataAnnotations attributes. Unlike CampaignResult, it records opens and clicks as
 * nullable yes-or-no flags, not counts.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace act.web.api.models.MarketingAutomation
{
    public class MarketingAutomationEmail 
    {
        public MarketingAutomationEmail( )
        {
        }

        public Guid Id { get; set; }
        [Required]
        public Guid EmailId { get; set; }
        /// <summary>
        /// Required rejects a null CampaignId, so validation fails unless a value is supplied.
        /// </summary>
        [Required]
        public Nullable<Guid> CampaignId { get; set; } = null;
        /// <summary>
        /// With Required's default settings, CampaignName also fails validation when it is empty or
        /// only whitespace.
        /// </summary>
        [Required]
        public string CampaignName { get; set; } = null;
        /// <summary>
        /// Contacts defaults to null, not to an empty array.
        /// </summary>
        public Guid[] Contacts { get; set; } = null;

        public string Subject { get; set; } = null;
        
        public string SenderEmail { get; set; } = null;
        
        public string ReceiverEmail { get; set; } = null;
        
        public string Url { get; set; } = null;
        
        public string JumpUrl { get; set; } = null;
        
        public Nullable<DateTime> SendDate { get; set; } = null;
        
        public Nullable<bool> Opens { get; set; } = null;
        
        public Nullable<DateTime> OpenDate { get; set; } = null;
        
        public Nullable<bool> Clicks { get; set; } = null;
        
        public Nullable<DateTime> ClickDate { get; set; } = null;
        
        public Nullable<bool> Bounced { get; set; } = null;
        
        public Nullable<bool> Unsubscribed { get; set; } = null;

        public Nullable<bool> Complained { get; set; } = null;

        public Nullable<bool> IsPrivate { get; set; } = null;

    }
}
