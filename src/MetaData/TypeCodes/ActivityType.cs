/*
 * Lists one activity type taken from the Act framework ActivityType entity: its numeric id, name,
 * description, active and custom flags, and its Guid. All members are plain auto-properties with
 * no change notification.
 */
using Act.Framework.Activities;
using Act.SDK.Mapping;
using Act.SDK.Mapping.Attributes;
using Newtonsoft.Json;
using System;
using CoreFramework = Act.Framework;

namespace act.web.api.models.MetaData.TypeCodes
{
   [FromSDKEntity(typeof(CoreFramework.Activities.ActivityType))]
   public class ActivityType
   {
      /// <summary>
      /// Id is filled from the SDK member ActivityTypeId, not from a member called Id.
      /// </summary>
      [DirectMapProperty("ActivityTypeId")]
      public Int32 Id { get; set; }

      [DirectMapProperty]
      public String Name { get; set; }

      [DirectMapProperty]
      public String Description { get; set; }

      [DirectMapProperty(nameof(IsActive), PropertyMode.ReadOnly)]
      public Boolean IsActive { get; set; }

      [DirectMapProperty(nameof(IsCustom), PropertyMode.ReadOnly)]
      public Boolean IsCustom { get; set; }

      [DirectMapProperty]
      [JsonConverter(typeof(EmptyStringGuidConverter))]
      public Guid ActivityTypeGuid { get; set; }
   }
}
