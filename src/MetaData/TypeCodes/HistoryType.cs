/*
 * Gives a read-only view of a history type taken from the Act framework HistoryType entity. Every
 * property is mapped in ReadOnly mode and none raises change notifications. Each history type also
 * carries the id and name of an activity type.
 */
using Act.Framework.Histories;
using Act.SDK.Mapping;
using Act.SDK.Mapping.Attributes;
using System;
using CoreFramework = Act.Framework;

namespace act.web.api.models.MetaData.TypeCodes
{
   [FromSDKEntity(typeof(CoreFramework.Histories.HistoryType))]
   public class HistoryType
   {
      [DirectMapProperty("HistoryTypeId", PropertyMode.ReadOnly)]
      public Int32 Id { get; set; }

      [DirectMapProperty(nameof(Name), PropertyMode.ReadOnly)]
      public String Name { get; set; }

      /// <summary>
      /// This id is held as a string, while ActivityType.Id is an Int32, so comparing the two needs
      /// a conversion.
      /// </summary>
      [DirectMapProperty("ActivityTypeID", PropertyMode.ReadOnly)]
      public String ActivityTypeId { get; set; }

      [DirectMapProperty(nameof(ActivityTypeName), PropertyMode.ReadOnly)]
      public String ActivityTypeName { get; set; }

      [DirectMapProperty(nameof(Description), PropertyMode.ReadOnly)]
      public String Description { get; set; }

      [DirectMapProperty(nameof(IsActive), PropertyMode.ReadOnly)]
      public Boolean IsActive { get; set; }

      [DirectMapProperty(nameof(IsCustom), PropertyMode.ReadOnly)]
      public Boolean IsCustom { get; set; }

      [DirectMapProperty(nameof(IsDefault), PropertyMode.ReadOnly)]
      public Boolean IsDefault { get; set; }

      [DirectMapProperty(nameof(IsUserRecordable), PropertyMode.ReadOnly)]
      public Boolean IsUserRecordable { get; set; }
   }
}
