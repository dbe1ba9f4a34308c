/*
 * Holds the members shared by single occurrences and whole series: location, flags, priority and
 * type, details text, recurrence, scheduling users and the linked companies, contacts, groups and
 * deals. Every observable setter stores into its backing field and then calls
 * NotifyPropertyChanged with an expression naming the property. Details is the one member with
 * logic: it uses DocumentConverter and the inherited Transform format to convert the stored text
 * on both read and write. The linked lists and RecurSpec are marked MappingIgnoreChild and are not
 * tied to a core field through DirectMapProperty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Act.SDK.Mapping.Attributes;
using Act.SDK.Mapping.Converters;
using Newtonsoft.Json;
using System.Linq.Expressions;

using act.web.api.models.Attachments;
using act.web.api.models.Companies;
using act.web.api.models.Groups;
using act.web.api.models.Opportunities;
using act.web.api.models.Utilities;

namespace act.web.api.models.Activities
{
    [EnumerableHasElement("Contacts")]
    public abstract class BaseActivity<TModel> : BaseTransformation<TModel>
    {
        /// <summary>
        /// Backing fields, each read and written only through the property of the matching name.
        /// </summary>
        private String location;
        private Boolean isTimeless;
        private Boolean isPrivate;
        private Int32 activityPriorityId;
        private String activityPriorityName;
        private Int32 activityTypeId;
        private String activityTypeName;
        private String details;
        private String subject;
        private RecurSpec recurSpec;
        private Guid scheduleById;
        private String scheduledFor;
        private Guid scheduleForId;
        private List<EmbeddedCompany> companies;
        private List<EmbededActivityContact> contacts;
        private List<EmbeddedGroup> groups;
        private List<EmbeddedOpportunity> opportunities;

        /// <summary>
        /// Validation rejects locations longer than 128 characters, with a message written like a
        /// database truncation error.
        /// </summary>
        [MaxLength(128, ErrorMessage = "Data truncation:  Data is too long for column 'location'.  Maximum data size is '128' characters.")]
        [DirectMapProperty("Location", PropertyMode.Read)]
        public String Location
        {
            get { return location; }
            set
            {
                location = value;
                // The expression names the property through the instance rather than the lambda
                // parameter; it still refers to Location.
                NotifyPropertyChanged(p => Location);
            }
        }

        [DirectMapProperty("IsTimeless", PropertyMode.Read)]
        public Boolean IsTimeless
        {
            get { return isTimeless; }
            set
            {
                isTimeless = value;
                NotifyPropertyChanged(p => IsTimeless);
            }
        }

        [DirectMapProperty("IsPrivate", PropertyMode.Read)]
        public Boolean IsPrivate
        {
            get { return isPrivate; }
            set
            {
                isPrivate = value;
                NotifyPropertyChanged(p => IsPrivate);
            }
        }

        [DirectMapProperty("PriorityId", PropertyMode.ReadOnly)]
        public int ActivityPriorityId
        {
            get { return activityPriorityId; }
            set
            {
                activityPriorityId = value;
                NotifyPropertyChanged(p => ActivityPriorityId);
            }
        }

        [DirectMapProperty("PriorityName", PropertyMode.ReadOnly)]
        public String ActivityPriorityName
        {
            get { return activityPriorityName; }
            set
            {
                activityPriorityName = value;
                NotifyPropertyChanged(p => ActivityPriorityName);
            }
        }

        [DirectMapProperty("TypeId", PropertyMode.ReadOnly)]
        public int ActivityTypeId
        {
            get { return activityTypeId; }
            set
            {
                activityTypeId = value;
                NotifyPropertyChanged(p => ActivityTypeId);
            }
        }

        [DirectMapProperty("TypeName", PropertyMode.ReadOnly)]
        public String ActivityTypeName
        {
            get { return activityTypeName; }
            set
            {
                activityTypeName = value;
                NotifyPropertyChanged(p => ActivityTypeName);
            }
        }

        [MappingIgnoreChild]
        public Attachment Attachment { get; set; }

        [DirectMapProperty("Details", PropertyMode.Read)]
        public String Details
        {
            // ContentFormat reports the format of the stored text with Transform as context; when
            // it differs from Transform, the text is converted and written back into the field, so
            // later reads with the same Transform return it unchanged.
            get
            {
                var source = DocumentConverter.ContentFormat(details, Transform);
                if (source != Transform)
                    details = DocumentConverter.Convert(source, Transform, details);
                return details;
            }
            set
            {
                // Removes an empty placeholder title element from HTML input; a null value stays
                // null.
                value = value?.Replace("<title>Untitled</title>", string.Empty);
                // The source format is read from the incoming value, and the new value is
                // converted from that format into Transform.
                var source = DocumentConverter.ContentFormat(value, Transform);
                if(source != Transform)
                    details = DocumentConverter.Convert(source, Transform, value);
                else
                    details = value;
                NotifyPropertyChanged(p => Details);
            }
        }

        [DirectMapProperty("Regarding", PropertyMode.Read)]
        public String Subject
        {
            get { return subject; }
            set
            {
                subject = value;
                NotifyPropertyChanged(p => Subject);
            }
        }

        [MappingIgnoreChild]
        public RecurSpec RecurSpec
        {
            get
            {
                return recurSpec;
            }
            set
            {
                recurSpec = value;
                NotifyPropertyChanged(p => RecurSpec);
            }
        }

        /// <summary>
        /// Creation and edit stamps are only read from the core record and carry no change
        /// notification.
        /// </summary>
        [DirectMapProperty("CreateDate", PropertyMode.ReadOnly)]
        public DateTime Created { get; set; }

        [DirectMapProperty("EditDate", PropertyMode.ReadOnly)]
        public DateTime Edited { get; set; }

        /// <summary>
        /// Serialized through EmptyStringGuidConverter; the setter raises change notification like
        /// the other observable members.
        /// </summary>
        [JsonConverter(typeof(EmptyStringGuidConverter))]
        [DirectMapProperty("CreateUserId", PropertyMode.ReadOnly)]
        public Guid ScheduledById {
            get { return scheduleById; }
            set
            {
                scheduleById = value;
                NotifyPropertyChanged(p => ScheduledById);
            }
        }

        [DirectMapProperty("ScheduledBy", PropertyMode.ReadOnly)]
        public String ScheduledBy { get; set; }

        [JsonConverter(typeof(EmptyStringGuidConverter))]
        [DirectMapProperty("OrganizeUserId", PropertyMode.ReadOnly)]
        public Guid ScheduledForId
        {
            get { return scheduleForId; }
            set
            {
                scheduleForId = value;
                NotifyPropertyChanged(p => ScheduledForId);
            }
        }

        [DirectMapProperty("ScheduledFor", PropertyMode.ReadOnly)]
        public String ScheduledFor
        {
            get { return scheduledFor; }
            set
            {
                scheduledFor = value;
                NotifyPropertyChanged(p => ScheduledFor);
            }
        }

        /// <summary>
        /// Replacing the list raises notification, but adding to or removing from the existing list
        /// in place does not.
        /// </summary>
        [MappingIgnoreChild]
        public List<EmbeddedCompany> Companies
        {
            get { return companies; }
            set
            {
                companies = value;
                NotifyPropertyChanged(p => Companies);
            }
        }

        [MappingIgnoreChild]
        public List<EmbededActivityContact> Contacts
        {
            get { return contacts; }
            set
            {
                contacts = value;
                NotifyPropertyChanged(p => Contacts);
            }
        }

        [MappingIgnoreChild]
        public List<EmbeddedGroup> Groups
        {
            get { return groups; }
            set
            {
                groups = value;
                NotifyPropertyChanged(p => Groups);
            }
        }

        [MappingIgnoreChild]
        public List<EmbeddedOpportunity> Opportunities
        {
            get { return opportunities; }
            set
            {
                opportunities = value;
                NotifyPropertyChanged(p => Opportunities);
            }
        }
    }
}
