/*
 * Pairs a Guid with an Attachment as plain auto-properties, with no mapping attributes.
 */
using Act.SDK.Mapping;
using Act.SDK.Mapping.Attributes;
using Act.Framework;
using Act.Framework.SupplementalFiles;
using System;
using Newtonsoft.Json;

namespace act.web.api.models.Attachments
{
	public class AttachmentEntity
	{
		public Guid Id { get; set; }

		public Attachment Attachment { get; set; }
	}
}
