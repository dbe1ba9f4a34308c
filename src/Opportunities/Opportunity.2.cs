using System;
using System.Collections.Generic;
using Act.Framework;
using Act.Framework.Opportunities;
using Act.SDK.Mapping.Attributes;
using act.web.api.models.Companies;
using act.web.api.models.Contacts;
using act.web.api.models.Groups;

namespace act.web.api.models.Opportunities
{
    /// <summary>
    /// Maps to the SDK opportunity entity under the "Opportunities" name and record type; the
    /// CustomFieldMap names below become the keys ModelInfo.GetProperties returns for this model.
    /// </summary>
    [FromSDKEntity(typeof(Act.Framework.Opportunities.Opportunity), "Opportunities", RecordType.Opportunities)]
    public class Opportunity : OpportunityBase<Opportunity>
    {
        #region Private Variables

        /// <summary>
        /// Starts as Open so a new opportunity that never sets Status still carries a status.
        /// </summary>
        private OpportunityStatus? status = OpportunityStatus.Open;

        private string name;
        private DateTime? actualCloseDate;
        private List<EmbeddedCompany> companies;
        private string competitor;
        private List<EmbeddedContact> contacts;
        private DateTime? estimatedCloseDate;
        private DateTime? stageStartDate;
        private decimal? grossMargin;
        private List<EmbeddedGroup> groups;
        private DateTime? openDate;
        private int? probability;
        private decimal? productTotal;
        private string reason;
        private string source;
        private Guid? sourceId;
        private Stage stage;
        private decimal? weightedTotal;
        private string quickbooksInvoiceId;
        #endregion

        #region Props

        /// <summary>
        /// Read-only mapping: the ID comes from the stored record and is not written back.
        /// </summary>
        [DirectMapProperty("ID", PropertyMode.ReadOnly)]
        public Guid ID { get; set; }

        /// <summary>
        /// Stored under the custom field name OPPORTUNITY_NAME, not the property name;
        /// GetProperties keys this property as OPPORTUNITY_NAME -&gt; "name".
        /// </summary>
        [CustomFieldMap("OPPORTUNITY_NAME")]
        public string Name
        {
            get => name;
            set
            {
                name = value;
                NotifyPropertyChanged(p => p.Name);
            }
        }

        [CustomFieldMap("ACTUAL_CLOSE_DATE")]
        public DateTime? ActualCloseDate
        {
            get => actualCloseDate;
            set
            {
                actualCloseDate = value;
                NotifyPropertyChanged(p => p.ActualCloseDate);
            }
        }

        /// <summary>
        /// Not mapped as a child; the linked companies are filled and saved apart from the field
        /// mapping.
        /// </summary>
        [MappingIgnoreChild] public List<EmbeddedCompany> Companies
        {
            get => companies;
            set
            {
                companies = value;
                NotifyPropertyChanged(p => p.Companies);
            }
        }

        /// <summary>
        /// Flagged multi-select, so the string may hold more than one picklist value.
        /// </summary>
        [CustomFieldMap("COMPETITOR", isMultiSelect: true)]
        public string Competitor
        {
            get => competitor;
            set
            {
                competitor = value;
                NotifyPropertyChanged(p => p.Competitor);
            }
        }

        /// <summary>
        /// Only exists for reading.
        /// </summary>
        [DirectMapProperty("ContactNames", PropertyMode.ReadOnly)]
        public string ContactNames { get; set; }

        [MappingIgnoreChild] public List<EmbeddedContact> Contacts
        {
            get => contacts;
            set
            {
                contacts = value;
                NotifyPropertyChanged(p => p.Contacts);
            }
        }

        [DirectMapProperty("Creator", PropertyMode.ReadOnly)]
        public string Creator { get; set; }

        /// <summary>
        /// Mapped without ReadOnly, unlike Creator and IsPrivate, so a value sent here is passed to
        /// the mapping too.
        /// </summary>
        [DirectMapProperty("DaysOpen")]
        public int? DaysOpen { get; set; }

        [DirectMapProperty("DaysInStage")]
        public int? DaysInStage { get; set; }

        [CustomFieldMap("ESTIMATED_CLOSE_DATE")]
        public DateTime? EstimatedCloseDate
        {
            get => estimatedCloseDate;
            set
            {
                estimatedCloseDate = value;
                NotifyPropertyChanged(p => p.EstimatedCloseDate);
            }
        }

        /// <summary>
        /// The stored name has no underscore (STAGESTARTDATE), unlike the other date fields.
        /// </summary>
        [CustomFieldMap("STAGESTARTDATE")]
        public DateTime? StageStartDate
        {
            get => stageStartDate;
            set
            {
                stageStartDate = value;
                NotifyPropertyChanged(p => p.StageStartDate);
            }
        }

        [CustomFieldMap("GROSS_MARGIN")]
        public decimal? GrossMargin
        {
            get => grossMargin;
            set
            {
                grossMargin = value;
                NotifyPropertyChanged(p => p.GrossMargin);
            }
        }

        [MappingIgnoreChild] public List<EmbeddedGroup> Groups
        {
            get
            {
                return groups;
            }
            set
            {
                groups = value;
                NotifyPropertyChanged(p => p.Groups);
            }
        }

        [DirectMapProperty("IsPrivate", PropertyMode.ReadOnly)]
        public bool? IsPrivate { get; set; }

        /// <summary>
        /// DEPRECATED - This prop is replaced by RecordManager. Only for backwards compatability. 
        /// </summary>
        [Obsolete]
        [MappingIgnoreChild]
        public string Manager { get { return RecordManager; } set { RecordManager = value; } }

        [CustomFieldMap("OPEN_DATE")]
        public DateTime? OpenDate
        {
            get => openDate;
            set
            {
                openDate = value;
                NotifyPropertyChanged(p => p.OpenDate);
            }
        }

        /// <summary>
        /// Maps to PROBABILITY_OF_CLOSE; GetProperties returns it as "probability".
        /// </summary>
        [CustomFieldMap("PROBABILITY_OF_CLOSE")]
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
        /// The client name ProductTotal maps to the stored field TOTAL.
        /// </summary>
        [CustomFieldMap("TOTAL")]
        public decimal? ProductTotal
        {
            get => productTotal;
            set
            {
                productTotal = value;
                NotifyPropertyChanged(p => p.ProductTotal);
            }
        }

        [CustomFieldMap("REASON", isMultiSelect: true)]
        public string Reason
        {
            get => reason;
            set
            {
                reason = value;
                NotifyPropertyChanged(p => p.Reason);
            }
        }

        /// <summary>
        /// The client name Source maps to the stored field REFERRED_BY.
        /// </summary>
        [CustomFieldMap("REFERRED_BY")]
        public string Source
        {
            get => source;
            set
            {
                source = value;
                NotifyPropertyChanged(p => p.Source);
            }
        }

        [CustomFieldMap("SOURCEID", isMultiSelect: true)]
        public Guid? SourceId
        {
            get => sourceId;
            set
            {
                sourceId = value;
                NotifyPropertyChanged(p => p.SourceId);
            }
        }

        /// <summary>
        /// Not mapped as a child; the stage object is set apart from the field mapping.
        /// </summary>
        [MappingIgnoreChild] public Stage Stage
        {
            get => stage;
            set
            {
                stage = value;
                NotifyPropertyChanged(p => p.Stage);
            }
        }

        [DirectMapProperty("Status")]
        public OpportunityStatus? Status
        {
            get => status;
            set
            {
                // A null assignment falls back to Open, so Status reads null only if set through
                // something other than this setter.
                status = value ?? OpportunityStatus.Open;
                NotifyPropertyChanged(p => p.Status);
            }
        }

        /// <summary>
        /// Read-only with a plain auto-property, so no change notice is raised for it.
        /// </summary>
        [CustomFieldMap("IMPORT_DATE", PropertyMode.ReadOnly, isMultiSelect: true)]
        public DateTime? ImportDate { get; set; }

        /// <summary>
        /// The three per-link totals are read-only values from the SDK and are never written back.
        /// </summary>
        [DirectMapProperty("TotalPerCompany", PropertyMode.ReadOnly)]
        public decimal? TotalPerCompany { get; set; }

        [DirectMapProperty("TotalPerContact", PropertyMode.ReadOnly)]
        public decimal? TotalPerContact { get; set; }

        [DirectMapProperty("TotalPerGroup", PropertyMode.ReadOnly)]
        public decimal? TotalPerGroup { get; set; }

        [CustomFieldMap("WEIGHTED_TOTAL")]
        public decimal? WeightedTotal
        {
            get => weightedTotal;
            set
            {
                weightedTotal = value;
                NotifyPropertyChanged(p => p.WeightedTotal);
            }
        }

        /// <summary>
        /// Stored name is QUICKBOOK_INVOICEID, singular, while the property says Quickbooks.
        /// </summary>
        [CustomFieldMap("QUICKBOOK_INVOICEID", isMultiSelect: true)]
        public string QuickbooksInvoiceId
        {
            get => quickbooksInvoiceId;
            set
            {
                quickbooksInvoiceId = value;
                NotifyPropertyChanged(p => p.QuickbooksInvoiceId);
            }
        }

        #endregion
    }
}
