using System;
using System.Linq.Expressions;
using Act.SDK.Mapping.Attributes;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Act.Framework.Activities;
using act.web.api.models.Attachments;
using act.web.api.models.Companies;
using act.web.api.models.Contacts;
using act.web.api.models.Groups;
using act.web.api.models.Opportunities;
using act.web.api.models.Utilities;
using System.ComponentModel.DataAnnotations;
using Act.SDK.Mapping.Converters;

namespace act.web.api.models.Activities
{
  /// <summary>
  /// Minimal contact reference stored on an activity, holding the key and the name to display.
  /// </summary>
  [FromSDKEntity(typeof(ActivityContact))]
  public class EmbededActivityContact
  {
    [DirectMapProperty("Key", PropertyMode.Product)]
    public Guid ID { get; set; }

    [DirectMapProperty("DisplayName", PropertyMode.Product)]
    public string DisplayName { get; set; }
  }
}
