/*
 * Exposes a sales opportunity as a web-service model bound to the Act framework Opportunity
 * entity. Each property carries a mapping attribute. CustomFieldMap names a database column, which
 * ModelInfo.GetProperties uses as the query key; DirectMapProperty names an SDK member;
 * MappingIgnoreChild marks the related companies, contacts, groups and stage. Most settable
 * properties keep a private backing field and call NotifyPropertyChanged after every assignment,
 * while the auto-properties and the Manager alias do not. Manager reads and writes the inherited
 * RecordManager, so both names share one value.
 */
using Act.Framework;
using Act.Framework.Opportunities;
using Act.Framework.Contacts;
using Act.SDK.Mapping;
using Act.SDK.Mapping.Attributes;
using act.web.api.models.Companies;
using act.web.api.models.Contacts;
using act.web.api.models.Groups;
using System;
using System.Collections.Generic;

namespace act.web.api.models.Opportunities
{
   /// <summary>
   /// Represents an <see cref="Opportunity"/> entity in the system.
   /// </summary>
   [FromSDKEntity(typeof(Act.Framework.Opportunities.Opportunity), "Opportunities", RecordType.Opportunity_Line)]
   public class Opportunity : OpportunityBase<Opportunity>
   {
      #region Properties
      /// <summary>
      /// ID
      /// </summary>
      [DirectMapProperty("ID", PropertyMode.ReadOnly)]
      public Guid ID { get; set; }

      /// <summary>
      /// Title
      /// </summary>
      [CustomFieldMap("OPPORTUNITY_NAME")]
      public string Name
      {
         // The setter pattern used throughout stores the value with no equality check, so
         // assigning the same name again still calls NotifyPropertyChanged. The lambda names the
         // property as an expression, so a rename is checked by the compiler instead of being left
         // as a stale string.
         get => this.name;
         set
         {
            this.name = value;
            // The field is assigned before the notification, so reading Name while
            // NotifyPropertyChanged runs already returns the new value.
            this.NotifyPropertyChanged(p => p.Name);
         }
      }
      private string name;

      /// <summary>
      /// Actual close date of the <see cref="Opportunity"/> set by the user who created it.
      /// </summary>
      [CustomFieldMap("ACTUAL_CLOSE_DATE")]
      public DateTime? ActualCloseDate
      {
         // When the attribute has no ChildPropertyName, CustomFieldMap("ACTUAL_CLOSE_DATE") makes
         // ModelInfo.GetProperties add the key ACTUAL_CLOSE_DATE with the value actualCloseDate,
         // which is the property name with its first letter lowered.
         get => this.actualCloseDate;
         set
         {
            this.actualCloseDate = value;
            this.NotifyPropertyChanged(p => p.ActualCloseDate);
         }
      }
      private DateTime? actualCloseDate;

      /// <summary>
      /// Related companies
      /// </summary>
      [MappingIgnoreChild]
      public List<EmbeddedCompany> Companies
      {
         // NotifyPropertyChanged runs only when the whole list is replaced; calling Add or Remove
         // on the returned list changes it without going through this setter. The field starts
         // null, so reads need a null check until a list is assigned.
         get => this.companies;
         set
         {
            this.companies = value;
            this.NotifyPropertyChanged(p => p.Companies);
         }
      }
      private List<EmbeddedCompany> companies;

      /// <summary>
      /// Who the <see cref="Opportunity"/> was won/lost against
      /// </summary>
      [CustomFieldMap("COMPETITOR", isLargeContent: true)]
      public string Competitor
      {
         get => this.competitor;
         set
         {
            this.competitor = value;
            this.NotifyPropertyChanged(p => p.Competitor);
         }
      }
      private string competitor;

      /// <summary>
      /// List of contact names for the contacts related to the <see cref="Opportunity"/>
      /// </summary>
      [DirectMapProperty(nameof(ContactNames), PropertyMode.ReadOnly)]
      public string ContactNames { get; set; }

      /// <summary>
      /// Contacts
      /// </summary>
      [MappingIgnoreChild]
      public List<EmbeddedContact> Contacts
      {
         // Contacts and the read-only ContactNames string are independent, and nothing here
         // rebuilds ContactNames when this list changes.
         get => this.contacts;
         set
         {
            this.contacts = value;
            this.NotifyPropertyChanged(p => p.Contacts);
         }
      }
      private List<EmbeddedContact> contacts;

      /// <summary>
      /// User name of the person who created the <see cref="Opportunity"/>
      /// </summary>
      [DirectMapProperty(nameof(Creator), PropertyMode.ReadOnly)]
      public string Creator { get; set; }

      /// <summary>
      /// Number of days the <see cref="Opportunity"/> has been open
      /// </summary>
      [DirectMapProperty(MemberName: nameof(DaysOpen))]
      public int? DaysOpen { get; set; }

      /// <summary>
      /// Number of days the <see cref="Opportunity"/> has been in the current stage
      /// </summary>
      [DirectMapProperty(nameof(DaysInStage), PropertyMode.ReadWrite, true)]
      public int? DaysInStage { get; set; }

      /// <summary>
      /// Estimated close date of the <see cref="Opportunity"/>
      /// </summary>
      [CustomFieldMap("ESTIMATED_CLOSE_DATE")]
      public DateTime? EstimatedCloseDate
      {
         // No order is enforced between OpenDate, EstimatedCloseDate, StageStartDate and
         // ActualCloseDate; any combination, including null, is stored as given.
         get => this.estimatedCloseDate;
         set
         {
            this.estimatedCloseDate = value;
            this.NotifyPropertyChanged(p => p.EstimatedCloseDate);
         }
      }
      private DateTime? estimatedCloseDate;

      /// <summary>
      /// Stage start date
      /// </summary>
      [CustomFieldMap("STAGESTARTDATE")]
      public DateTime? StageStartDate
      {
         get => this.stageStartDate;
         set
         {
            this.stageStartDate = value;
            this.NotifyPropertyChanged(p => p.StageStartDate);
         }
      }
      private DateTime? stageStartDate;

      /// <summary>
      /// Gross margin for the <see cref="Opportunity"/>
      /// </summary>
      [CustomFieldMap("GROSS_MARGIN")]
      public decimal? GrossMargin
      {
         get => this.grossMargin;
         set
         {
            this.grossMargin = value;
            this.NotifyPropertyChanged(p => p.GrossMargin);
         }
      }
      private decimal? grossMargin;

      /// <summary>
      /// Related groups
      /// </summary>
      [MappingIgnoreChild]
      public List<EmbeddedGroup> Groups
      {
         get => this.groups;
         set
         {
            this.groups = value;
            this.NotifyPropertyChanged(p => p.Groups);
         }
      }
      private List<EmbeddedGroup> groups;

      /// <summary>
      /// Is the <see cref="Opportunity"/> private?
      /// </summary>
      [DirectMapProperty(nameof(IsPrivate), PropertyMode.ReadOnly)]
      public bool? IsPrivate { get; set; }

      /// <summary>
      /// User name of the person who owns the <see cref="Opportunity"/>
      /// </summary>
      [MappingIgnoreChild]
      [Obsolete]
      public string Manager { get => this.RecordManager; set => this.RecordManager = value; }

      /// <summary>
      /// Open date of the <see cref="Opportunity"/>
      /// </summary>
      [CustomFieldMap("OPEN_DATE")]
      public DateTime? OpenDate
      {
         // DaysOpen is a separate mapped value and is not recalculated here when OpenDate changes.
         get => this.openDate;
         set
         {
            this.openDate = value;
            this.NotifyPropertyChanged(p => p.OpenDate);
         }
      }
      private DateTime? openDate;

      /// <summary>
      /// Probability of closing the <see cref="Opportunity"/>
      /// </summary>
      [CustomFieldMap("PROBABILITY_OF_CLOSE")]
      public int? Probability
      {
         // Any integer is accepted with no 0–100 range check, and the value is not copied from
         // Stage.Probability when Stage changes.
         get => this.probability;
         set
         {
            this.probability = value;
            this.NotifyPropertyChanged(p => p.Probability);
         }
      }
      private int? probability;

      /// <summary>
      /// Product total for the <see cref="Opportunity"/>
      /// </summary>
      [CustomFieldMap("TOTAL")]
      public decimal? ProductTotal
      {
         get => this.productTotal;
         set
         {
            this.productTotal = value;
            this.NotifyPropertyChanged(p => p.ProductTotal);
         }
      }
      private decimal? productTotal;

      /// <summary>
      /// Closed reason for the <see cref="Opportunity"/>
      /// </summary>
      [CustomFieldMap("REASON", isLargeContent: true)]
      public string Reason
      {
         get => this.reason;
         set
         {
            this.reason = value;
            this.NotifyPropertyChanged(p => p.Reason);
         }
      }
      private string reason;

      /// <summary>
      /// Source/Referred by of the <see cref="Opportunity"/>
      /// </summary>
      [CustomFieldMap("REFERRED_BY")]
      public string Source
      {
         get => this.source;
         set
         {
            this.source = value;
            this.NotifyPropertyChanged(p => p.Source);
         }
      }
      private string source;

      /// <summary>
      /// Source/Referred ID of the <see cref="Opportunity"/>
      /// </summary>
      [CustomFieldMap("SOURCEID", isLargeContent: true)]
      public Guid? SourceId
      {
         // SourceId and Source are separate fields, so setting one leaves the other unchanged.
         get => this.sourceId;
         set
         {
            this.sourceId = value;
            this.NotifyPropertyChanged(p => p.SourceId);
         }
      }
      private Guid? sourceId;

      /// <summary>
      /// Related <see cref="Stage"/>
      /// </summary>
      [MappingIgnoreChild]
      public Stage Stage
      {
         // Assigning a new Stage does not touch StageStartDate or DaysInStage; those keep their
         // values unless they are assigned separately.
         get => this.stage;
         set
         {
            this.stage = value;
            this.NotifyPropertyChanged(p => p.Stage);
         }
      }
      private Stage stage;

      /// <summary>
      /// Status of the <see cref="Opportunity"/> Open/W/L
      /// </summary>
      [DirectMapProperty(MemberName: nameof(Status))]
      public OpportunityStatus? Status
      {
         // Status is never null when read, because the field starts at Open and the setter turns
         // null into Open. For example, setting Status = null and reading it back gives
         // OpportunityStatus.Open.
         get => status;
         set
         {
            // Unlike the other setters, this one normalizes null instead of storing it, so an
            // explicit null resets the status to Open even when the field held another status.
            status = (value == null ? OpportunityStatus.Open : value);
            NotifyPropertyChanged(p => p.Status);
         }
      }
      private OpportunityStatus? status = OpportunityStatus.Open;

      /// <summary>
      /// imported date of the <see cref="Opportunity"/>
      /// </summary>
      [CustomFieldMap("IMPORT_DATE", PropertyMode.ReadOnly, isLargeContent: true)]
      public DateTime? ImportDate { get; set; }

      /// <summary>
      /// TotalPerCompany of the <see cref="Opportunity"/>
      /// </summary>
      [DirectMapProperty(nameof(TotalPerCompany), PropertyMode.ReadOnly)]
      public decimal? TotalPerCompany { get; set; }

      /// <summary>
      /// TotalPerContact of the <see cref="Opportunity"/>
      /// </summary>
      [DirectMapProperty(nameof(TotalPerContact), PropertyMode.ReadOnly)]
      public decimal? TotalPerContact { get; set; }

      /// <summary>
      /// TotalPerGroup of the <see cref="Opportunity"/>
      /// </summary>
      [DirectMapProperty(nameof(TotalPerGroup), PropertyMode.ReadOnly)]
      public decimal? TotalPerGroup { get; set; }

      /// <summary>
      /// Weighted total for the <see cref="Opportunity"/>
      /// </summary>
      [CustomFieldMap("WEIGHTED_TOTAL")]
      public decimal? WeightedTotal
      {
         // ProductTotal and WeightedTotal are stored independently; this class does not compute
         // the weighted total from ProductTotal and Probability.
         get => this.weightedTotal;
         set
         {
            this.weightedTotal = value;
            this.NotifyPropertyChanged(p => p.WeightedTotal);
         }
      }
      private decimal? weightedTotal;

      /// <summary>
      /// Quickbooks 
      /// </summary>
      [CustomFieldMap("QUICKBOOK_INVOICEID", isLargeContent: true)]
      public string QuickbooksInvoiceId
      {
          get => quickbooksInvoiceId;
          set
          {
              quickbooksInvoiceId = value;
              NotifyPropertyChanged(p => p.QuickbooksInvoiceId);
          }
      }
      private string quickbooksInvoiceId;

      #endregion
   }
}
