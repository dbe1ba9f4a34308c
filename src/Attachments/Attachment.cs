using Act.SDK.Mapping;
using Act.SDK.Mapping.Attributes;
using Act.Framework;
using Act.Framework.SupplementalFiles;
using System;
using System.Linq;
using Newtonsoft.Json;

namespace act.web.api.models.Attachments
{
	/// <summary>
	/// Every mapped property is read-only from the SDK attachment. The nullable types allow fields
	/// to be absent.
	/// </summary>
	[FromSDKEntity(typeof(Act.Framework.SupplementalFiles.Attachment))]
	public class Attachment
	{
		[DirectMapProperty("DisplayName", PropertyMode.Read)]
		public string DisplayName { get; set; }

		[DirectMapProperty("FileExtension", PropertyMode.Read)]
		public string FileExtension { get; set; }

		[DirectMapProperty("FileName", PropertyMode.Read)]
		public string FileName { get; set; }

		[DirectMapProperty("FileSize", PropertyMode.Read)]
		public long? FileSize { get; set; }

		[DirectMapProperty("FileSizeDisplay", PropertyMode.Read)]
		public string FileSizeDisplay { get; set; }

		[DirectMapProperty("FileType", PropertyMode.Read)]
		public string FileType { get; set; }

		[DirectMapProperty("LastModified", PropertyMode.Read)]
		public DateTime? LastModified { get; set; }

		[DirectMapProperty("Personal", PropertyMode.Read)]
		public bool? Personal { get; set; }

		/// <summary>
		/// Uses the existing attachment's ID to retrieve the temporary file path where it is copied from the database.
		/// This property is not mapped from the SDK Attachment
		/// </summary>
		[JsonIgnore]
		public string TempPath { get; set; }
	}
}
