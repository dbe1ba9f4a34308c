/*
 * Flat view of a webhook registration: its identity, monitor and trigger, owning user and
 * connection details, callback settings, timestamps and failure counters.
 */
using System;
using Act.SDK.Mapping;
using Act.SDK.Mapping.Attributes;
using Newtonsoft.Json;

namespace act.web.api.models.WebHooks
{
	public class RegistrationViewModel
	{
		public Guid Id { get; set; }
		/// <summary>
		/// Name is computed on each read by joining the enum names of Monitor and TriggerEvent with
		/// a slash and lowercasing the result, so it cannot be set and follows both.
		/// </summary>
		public string Name => $"{Monitor.ToString()}/{TriggerEvent.ToString()}".ToLower();
		public MonitorHooks Monitor { get; set; }
		public TriggerEvents TriggerEvent { get; set; }
		public string MonitorName { get; set; }
		public string QueryOption { get; set; }
		public Guid UserId { get; set; }
		public string Username { get; set; }
		public string Database { get; set; }
		public string Server { get; set; }
		public string Authority { get; set; }
		public string ResourceUrl { get; set; }
		public string CallbackUrl { get; set; }
		public string CallbackId { get; set; }

		/// <summary>
		/// JsonIgnore leaves the callback token out of serialized JSON.
		/// </summary>
		[JsonIgnore]
		public string CallbackToken { get; set; }
		public DateTime Created { get; set; }
		public DateTime? Edited { get; set; }
		public DateTime? Suspended { get; set; }
		/// <summary>
		/// The failure counters are bytes, so each holds 0 to 255.
		/// </summary>
		public byte FailedAttempts { get; set; }
		public byte FailedRestarts { get; set; }
		public DateTime LastNotificationSent { get; set; }

		public string Description { get; set; }
	}
}
