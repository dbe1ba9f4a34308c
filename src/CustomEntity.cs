/*
 * Plain data holder for a record's ID, its linked companies, contacts, groups and opportunities as
 * embedded lists, and its created, edited and owner fields; it has no mapping attributes or change
 * tracking.
 */
using System;
using System.Collections.Generic;
using Act.SDK.Mapping;
using Act.SDK.Mapping.Attributes;
using Act.Framework;
using Newtonsoft.Json;
using act.web.api.models.Contacts;

namespace act.web.api.models
{
	public class CustomEntity
	{
		public Guid ID { get; set; }

		public List<Companies.EmbeddedCompany> Companies { get; set; }

		public List<Contacts.EmbeddedContact> Contacts { get; set; }

		public List<Groups.EmbeddedGroup> Groups { get; set; }

		public List<Opportunities.EmbeddedOpportunity> Opportunity { get; set; }

		public DateTime Created { get; set; }

		public DateTime Edited { get; set; }

		public string EditedBy { get; set; }

		public string RecordOwner { get; set; }
	}
}
