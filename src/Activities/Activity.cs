using Act.SDK.Mapping.Attributes;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using act.web.api.models.Attachments;
using act.web.api.models.Companies;
using act.web.api.models.Contacts;
using act.web.api.models.Groups;
using act.web.api.models.Opportunities;
using act.web.api.models.Utilities;
using Act.Framework.Activities;
using Act.SDK.Mapping.Converters;
using Act.Framework.Entities;
using Newtonsoft.Json.Converters;

namespace act.web.api.models.Activities
{
  /// <summary>
  /// Selects which occurrences of a repeating activity a query returns.
  /// </summary>
  public enum InstanceRestrictions
  {
    All,
    FirstOccurrence,
    FirstUnclearedOccurrence
  }

  /// <summary>
  /// Activity class
  /// </summary>
  [EnumerableHasElement("Contacts")]
  public abstract class BaseActivity<TModel> : BaseTransformation<TModel>
  {
    #region FIELDS
    private string location;
    private bool isTimeless;
    private bool isPrivate;
    private int activityPriorityId;
    private string activityPriorityName;
    private int activityTypeId;
    private string activityTypeName;
    private string details;
    private string subject;
    private RecurSpec recurSpec;
    private Guid scheduleById;
    private string scheduledFor;
    private Guid scheduleForId;
    private List<EmbeddedCompany> companies;
    private List<EmbededActivityContact> contacts;
    private List<EmbeddedGroup> groups;
    private List<EmbeddedOpportunity> opportunities;
    #endregion

    #region PROPERTIES
    /// <summary>
    /// Longer values fail validation with this message before they reach the native record, so the
    /// limit and the message must change together.
    /// </summary>
    [MaxLength(128, ErrorMessage = "Data truncation:  Data is too long for column 'location'.  Maximum data size is '128' characters.")]
    [DirectMapProperty("Location", PropertyMode.ReadWrite)]
    public string Location { get { return location; } set { location = value; this.NotifyPropertyChanged(p => Location); } }

    [DirectMapProperty("IsTimeless", PropertyMode.ReadWrite)]
    public bool IsTimeless { get { return isTimeless; } set { isTimeless = value; this.NotifyPropertyChanged(p => IsTimeless); } }

    [DirectMapProperty("IsPrivate", PropertyMode.ReadWrite)]
    public bool IsPrivate { get { return isPrivate; } set { isPrivate = value; this.NotifyPropertyChanged(p => IsPrivate); } }

    /// <summary>
    /// Product mode marks values the native record supplies; priority, type, dates and users are
    /// not written back from here.
    /// </summary>
    [DirectMapProperty("PriorityId", PropertyMode.Product)]
    public int ActivityPriorityId { get { return activityPriorityId; } set { activityPriorityId = value; this.NotifyPropertyChanged(p => ActivityPriorityId); } } 

    [DirectMapProperty("PriorityName", PropertyMode.Product)]
    public string ActivityPriorityName  { get { return activityPriorityName; } set { activityPriorityName = value; this.NotifyPropertyChanged(p => ActivityPriorityName); } }

    [DirectMapProperty("TypeId", PropertyMode.Product)]
    public int ActivityTypeId { get { return activityTypeId; } set { activityTypeId = value; this.NotifyPropertyChanged(p => ActivityTypeId); } }

    [DirectMapProperty("TypeName", PropertyMode.Product)]
    public string ActivityTypeName { get { return activityTypeName; } set { activityTypeName = value; this.NotifyPropertyChanged(p => ActivityTypeName); } }

    /// <summary>
    /// Excluded from automatic mapping, so attachments must be handled outside the mapper.
    /// </summary>
    [MappingIgnoreChild]
    public Attachment Attachment { get; set; }

    [DirectMapProperty("Details", PropertyMode.ReadWrite)]
    public string Details
    {
      get
      {
        // Details are stored in whatever format arrived and are converted lazily on read. The
        // converted text is cached back into the field, so reading Details can change its stored
        // form.
        var format = DocumentConverter.ContentFormat(details, Transform);
        if (format != Transform)
          details = DocumentConverter.Convert(format, Transform, details);
        return details;
      }
      set 
      {
        // Drops the placeholder title an HTML editor inserts, so that an empty title never lands
        // in the notes.
        value = value?.Replace("<title>Untitled</title>", string.Empty);
          // The format is detected from the current stored text, not from the incoming value, so
          // the conversion follows what was stored before.
          var format = DocumentConverter.ContentFormat(details, Transform);
          details = format != Transform
                  ? DocumentConverter.Convert(format, Transform, value)
                  : value;
        this.NotifyPropertyChanged(p => Details); 
      }
    }

    [DirectMapProperty("Regarding", PropertyMode.ReadWrite)]
    public string Subject { get { return subject; } set { subject = value; this.NotifyPropertyChanged(p => Subject); } }

    /// <summary>
    /// Recurrence and the linked lists are excluded from direct mapping and must be synchronised
    /// separately.
    /// </summary>
    [MappingIgnoreChild]
    public RecurSpec RecurSpec { get { return recurSpec; } set { recurSpec = value; this.NotifyPropertyChanged(p => this.RecurSpec); } }

    [DirectMapProperty("CreateDate", PropertyMode.Product)]
    public DateTime Created { get; set; }

    [DirectMapProperty("EditDate", PropertyMode.Product)]
    public DateTime Edited { get; set; }

    /// <summary>
    /// The converter lets an empty JSON string deserialize as a Guid where plain Guid parsing would
    /// fail.
    /// </summary>
    [DirectMapProperty("CreateUserId", PropertyMode.Product), JsonConverter(typeof(EmptyStringGuidConverter))]
    public Guid ScheduledById { get { return scheduleById; } set { scheduleById = value; this.NotifyPropertyChanged(p => ScheduledById); } }
    
    [DirectMapProperty("ScheduledBy", PropertyMode.Product)]
    public string ScheduledBy { get; set; }
    
    [DirectMapProperty("OrganizeUserId", PropertyMode.Product), JsonConverter(typeof(EmptyStringGuidConverter))]
    public Guid ScheduledForId { get { return scheduleForId; } set { scheduleForId = value; this.NotifyPropertyChanged(p => ScheduledForId); } }

    [DirectMapProperty("ScheduledFor", PropertyMode.Product)]
    public string ScheduledFor { get { return scheduledFor; } set { scheduledFor = value; this.NotifyPropertyChanged(p => ScheduledFor); } }

    [MappingIgnoreChild]
    public List<EmbeddedCompany> Companies { get { return companies; } set { companies = value; this.NotifyPropertyChanged(p => this.Companies); } }

    [MappingIgnoreChild]
    public List<EmbededActivityContact> Contacts { get { return contacts; } set { contacts = value; this.NotifyPropertyChanged(p => this.Contacts); } }

    [MappingIgnoreChild]
    public List<EmbeddedGroup> Groups { get { return groups; } set { groups = value; this.NotifyPropertyChanged(p => this.Groups); } }

    [MappingIgnoreChild]
    public List<EmbeddedOpportunity> Opportunities { get { return opportunities; } set { opportunities = value; this.NotifyPropertyChanged(p => this.Opportunities); } }
    #endregion
  }
}
