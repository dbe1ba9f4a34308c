using Act.SDK.Mapping;
using Act.SDK.Mapping.Attributes;
using Act.Framework;
using System;
using Act.SDK.Mapping.Converters;
using act.web.api.models.Utilities;
using act.web.api.models.Companies;
using act.web.api.models.Contacts;
using act.web.api.models.Groups;
using act.web.api.models.Opportunities;
using System.Collections.Generic;
using act.web.api.models.Histories;

namespace act.web.api.models.Histories
{
	/// <summary>
	/// Needs at least one linked company, contact, group or opportunity whenever one of those lists
	/// was changed in the request.
	/// </summary>
	[FromSDKEntity(typeof(Act.Framework.Histories.History))]
	[EnumerableHasElement("Companies", "Contacts", "Groups", "Opportunities")]
	public class History : BaseTransformation<History>
	{
		private bool isPrivate;
		private string details;
		private string regarding;
		private DateTime? startTime;
		private DateTime? endTime;
		private Guid? outlookID;
		private HistoryType historyType;
		private List<EmbeddedCompany> companies;
		private List<EmbeddedContact> contacts;
		private List<EmbeddedGroup> groups;
		private List<EmbeddedOpportunity> opportunities;

		[DirectMapProperty("ID", PropertyMode.Read)]
		public Guid ID { get; set; }

		/// <summary>
		/// This field is deprecated. Use RecordManagerID instead,
		/// which is writable. Whereas ManageUserID cannot be written.
		/// </summary>
		[Obsolete]
		[DirectMapProperty("ManageUserID", PropertyMode.Read)]
		public Guid ManageUserID { get; set; }

		/// <summary>
		/// This property serves the same function as ManageUserID.
		/// The only difference is that this is writable and ManageUserID is not.
		/// </summary>
		[DirectMapProperty("ManageUserID", PropertyMode.Inherit)]
		public Guid RecordManagerID { get; set; }

		[DirectMapProperty("ManageUserName", PropertyMode.Read)]
		public string RecordManager { get; set; }

		[DirectMapProperty("CreateUserID", PropertyMode.Read)]
		public Guid CreateUserID { get; set; }

		[DirectMapProperty("IsPrivate", PropertyMode.Inherit)]
		public bool IsPrivate
		{
			get { return isPrivate; }
			set
			{
				isPrivate = value;
				NotifyPropertyChanged(p => p.IsPrivate);
			}
		}

		[DirectMapProperty("Details", PropertyMode.Inherit)]
		public string Details
		{
			get
			{
				// Reading Details converts the stored text into the current Transform format and
				// caches that result. After the first read the stored format is Transform, so
				// later reads skip the conversion.
				var source = DocumentConverter.ContentFormat(details, Transform);
				if (source != Transform)
				{
					details = DocumentConverter.Convert(source, Transform, details);
				}
				return details;
			}
			set
			{
				//A bug in the SDK / SoftObject puts a null title that is harmful in some cases, so we remove it on read
				value = value?.Replace("<title>Untitled</title>", string.Empty);
				// The source format comes from the incoming value, which is converted from that
				// format into Transform.
				var source = DocumentConverter.ContentFormat(value, Transform);
				if (source != Transform)
				{
					details = DocumentConverter.Convert(source, Transform, value);
				}
				else
				{
					details = value;
				}
				NotifyPropertyChanged(p => p.Details);
			}
		}

		[DirectMapProperty("Regarding", PropertyMode.Inherit)]
		public string Regarding
		{
			get { return regarding; }
			set
			{
				regarding = value;
				NotifyPropertyChanged(p => p.Regarding);
			}
		}

		/// <summary>
		/// Only supported in history writing operations using the legacy XML sync.
		/// Use StartTime and EndTime instead.
		/// </summary>
		[DirectMapProperty("Duration", PropertyMode.Read)]
		public string Duration { get; set; }

		[DirectMapProperty("StartTime", PropertyMode.Inherit)]
		public DateTime? StartTime
		{
			get { return startTime; }
			set
			{
				startTime = value;
				NotifyPropertyChanged(p => p.StartTime);
			}
		}

		[DirectMapProperty("EndTime", PropertyMode.Inherit)]
		public DateTime? EndTime
		{
			get { return endTime; }
			set
			{
				endTime = value;
				NotifyPropertyChanged(p => p.EndTime);
			}
		}

		/// <summary>
		/// Only used by Outlook plugin
		/// </summary>
		[CustomFieldMap("OutlookID", PropertyMode.Inherit, false)]
		public Guid? OutlookID
		{
			get { return outlookID; }
			set
			{
				outlookID = value;
				NotifyPropertyChanged(p => p.OutlookID);
			}
		}

		/// <summary>
		/// ID of the history type that categorizes this history
		/// </summary>
		[DirectMapProperty("HistoryTypeID", PropertyMode.Read)]
		public int HistoryTypeID { get; set; }

		/// <summary>
		/// History category
		/// </summary>
		[MappingIgnoreChild]
		public HistoryType HistoryType
		{
			get { return historyType; }
			set
			{
				historyType = value;
				NotifyPropertyChanged(p => p.HistoryType);
			}
		}

		[DirectMapProperty("CreateDate", PropertyMode.Read)]
		public DateTime Created { get; set; }

		/// <summary>
		/// Unlike Note.Edited, this is a non-nullable date and is returned as mapped, with no
		/// placeholder filtering.
		/// </summary>
		[DirectMapProperty("EditDate", PropertyMode.Read)]
		public DateTime Edited { get; set; }

		[MappingIgnoreChild]
		public List<EmbeddedCompany> Companies
		{
			get { return companies; }
			set
			{
				companies = value;
				NotifyPropertyChanged(p => p.Companies);
			}
		}

		[MappingIgnoreChild]
		public List<EmbeddedContact> Contacts
		{
			get { return contacts; }
			set
			{
				contacts = value;
				NotifyPropertyChanged(p => p.Contacts);
			}
		}

		[MappingIgnoreChild]
		public List<EmbeddedGroup> Groups
		{
			get { return groups; }
			set
			{
				groups = value;
				NotifyPropertyChanged(p => p.Groups);
			}
		}

		[MappingIgnoreChild]
		public List<EmbeddedOpportunity> Opportunities
		{
			get { return opportunities; }
			set
			{
				opportunities = value;
				NotifyPropertyChanged(p => p.Opportunities);
			}
		}

		[MappingIgnoreChild]
		public Attachments.Attachment Attachment { get; set; }
	}
}
