/*
 * Models a note mapped from the SDK Note entity, with change-tracked setters, text format
 * conversion and links to companies, contacts, groups and opportunities. Read-only values are
 * plain auto-properties; writable ones store into a backing field and call NotifyPropertyChanged.
 * NoteText is brought into the base class's Transform format through DocumentConverter on both set
 * and get. The class-level EnumerableHasElement attribute requires at least one of the four link
 * lists to have items once any of them is changed.
 */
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

namespace act.web.api.models.Notes
{
	[FromSDKEntity(typeof(Act.Framework.Notes.Note))]
	[EnumerableHasElement("Companies", "Contacts", "Groups", "Opportunities")]
	public class Note : BaseTransformation<Note>
	{
		private bool isPrivate;
		private string noteText;
		private DateTime displayDate;
		private DateTime? edited;
		private List<EmbeddedCompany> companies;
		private List<EmbeddedContact> contacts;
		private List<EmbeddedGroup> groups;
		private List<EmbeddedOpportunity> opportunities;

		[DirectMapProperty("ID", PropertyMode.Read)]
		public Guid ID { get; set; }

		[Obsolete]
		[DirectMapProperty("ManageUserID", PropertyMode.Read)]
		public Guid ManageUserID { get; set; }

		[DirectMapProperty("ManageUserName", PropertyMode.Read)]
		public string RecordManager { get; set; }

		/// <summary>
		/// This property serves the same function as ManageUserID
		/// The only difference is that this is writable and ManageUserID is not
		/// </summary>
		[DirectMapProperty("ManageUserID", PropertyMode.Inherit)]
		public Guid RecordManagerID { get; set; }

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

		[DirectMapProperty("NoteText", PropertyMode.Inherit)]
		public string NoteText
		{
			get
			{
				// Every read rechecks the stored text's format and, if it differs from Transform,
				// converts it and writes the result back into noteText, so a later change to
				// Transform takes effect on the next read.
				var source = DocumentConverter.ContentFormat(noteText, Transform);
				if (source != Transform)
				{
					noteText = DocumentConverter.Convert(source, Transform, noteText);
				}
				return noteText;
			}
			set
			{
				//A bug in the SDK / SoftObject puts a null title that is harmful in some cases, so we remove it on read
				value = value?.Replace("<title>Untitled</title>", string.Empty);
				// The format is detected from the incoming value, and the new value is then
				// converted from that format.
				var source = DocumentConverter.ContentFormat(value, Transform);
				// Text already in the Transform format is stored as given; any other format is
				// converted before it is stored.
				if (source != Transform)
				{
					noteText = DocumentConverter.Convert(source, Transform, value);
				}
				else
				{
					noteText = value;
				}
				NotifyPropertyChanged(p => p.NoteText);
			}
		}

		/// <summary>
		/// ID of the note type that categorizes this note
		/// </summary>
		[DirectMapProperty("NoteTypeID", PropertyMode.Read)]
		public int NoteTypeID { get; set; }

		/// <summary>
		/// DisplayDate maps through CustomFieldMap rather than DirectMapProperty, and as a
		/// non-nullable DateTime it reads DateTime.MinValue until set.
		/// </summary>
		[CustomFieldMap("DisplayDate", PropertyMode.Inherit, false)]
		public DateTime DisplayDate
		{
			get { return displayDate; }
			set
			{
				displayDate = value;
				NotifyPropertyChanged(p => p.DisplayDate);
			}
		}

		[DirectMapProperty("CreateDate", PropertyMode.Read)]
		public DateTime Created { get; set; }

		[DirectMapProperty("EditDate", PropertyMode.Read)]
		public DateTime? Edited
		{
			get
			{
				// Both DateTime.MinValue and DateTime.MaxValue read back as null, so callers see
				// no edit date instead of a sentinel; any other date, or null, passes through
				// unchanged.
				return edited == DateTime.MinValue || edited == DateTime.MaxValue ? null as DateTime? : edited;
			}
			// Unlike the other writable properties, this setter does not call
			// NotifyPropertyChanged.
			set
			{
				edited = value;
			}
		}

		/// <summary>
		/// Only assigning a new list goes through the setter and reports the change; adding items
		/// to the existing list does not.
		/// </summary>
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

		/// <summary>
		/// Attachment is a plain auto-property, so assigning it is not reported through
		/// NotifyPropertyChanged.
		/// </summary>
		[MappingIgnoreChild]
		public Attachments.Attachment Attachment { get; set; }
	}
}
