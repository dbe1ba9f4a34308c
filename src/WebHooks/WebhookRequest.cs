/*
 * Incoming webhook request body with change-tracked properties: each setter stores its field and
 * calls NotifyPropertyChanged for that member. Monitor and TriggerEvent are read and written as
 * enum names in JSON through StringEnumConverter. Two accessors reshape values: MonitorName hides
 * the stored name unless the monitor is Custom, and QueryOption turns blank input into null.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Linq.Expressions;
using Act.SDK.Mapping;
using Act.SDK.Mapping.Attributes;
using System.ComponentModel.DataAnnotations;

namespace act.web.api.models.WebHooks
{
	public class WebhookRequest : DeltaBase<WebhookRequest>
	{
		private MonitorHooks monitor;
		private TriggerEvents triggerEvent;
		private string monitorName;
		private string queryOption;
		private string callbackUrl;
		private string callbackId;
		private string callbackToken;
		private string certHashString;
		private string description;

		[JsonConverter(typeof(StringEnumConverter))]
		public MonitorHooks Monitor
		{
			get { return monitor; }
			set
			{
				monitor = value;
				NotifyPropertyChanged(p => p.Monitor);
			}
		}

		[JsonConverter(typeof(StringEnumConverter))]
		public TriggerEvents TriggerEvent
		{
			get { return triggerEvent; }
			set
			{
				triggerEvent = value;
				NotifyPropertyChanged(p => p.TriggerEvent);
			}
		}

		public string MonitorName
		{
			// For any monitor other than Custom, the getter returns the enum name and ignores
			// monitorName; the stored name shows only while Monitor is Custom, and it stays stored
			// if Monitor later changes.
			get { return monitor == MonitorHooks.Custom ? monitorName : monitor.ToString(); }
			set
			{
				monitorName = value;
				NotifyPropertyChanged(p => p.MonitorName);
			}
		}

		public string QueryOption
		{
			get { return queryOption; }
			set
			{
				// Null, empty and whitespace-only input such as "  " are all stored as null, so
				// blank and missing options read the same.
				queryOption = String.IsNullOrWhiteSpace(value) ? null : value;
				NotifyPropertyChanged(p => p.QueryOption);
			}
		}

		public string CallbackUrl
		{
			get { return callbackUrl; }
			set
			{
				callbackUrl = value;
				NotifyPropertyChanged(p => p.CallbackUrl);
			}
		}

		public string CallbackId
		{
			get { return callbackId; }
			set
			{
				callbackId = value;
				NotifyPropertyChanged(p => p.CallbackId);
			}
		}

		public string CallbackToken
		{
			get { return callbackToken; }
			set
			{
				callbackToken = value;
				NotifyPropertyChanged(p => p.CallbackToken);
			}
		}

		public string CertHashString
		{
			get { return certHashString; }
			set
			{
				certHashString = value;
				NotifyPropertyChanged(p => p.CertHashString);
			}
		}

		public string Description
		{
			get { return description; }
			set
			{
				description = value;
				NotifyPropertyChanged(p => p.Description);
			}
		}
	}
}
