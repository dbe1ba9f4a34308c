/*
 * Gives a read-only description of a schema entity taken from the Act framework MetaData Entity:
 * its identifier, names, custom flag, creator and creation date, plus RecordType and Parents
 * strings.
 */
using Act.Framework.MetaData;
using Act.SDK.Mapping;
using Act.SDK.Mapping.Attributes;
using Act.Framework;
using System;

namespace act.web.api.models.MetaData.Schema
{
   [FromSDKEntity(typeof(Act.Framework.MetaData.Entity))]
   public class Entity
   {
      [DirectMapProperty("EntityID", PropertyMode.ReadOnly)]
      public Guid Id { get; set; }

      [DirectMapProperty(nameof(Name), PropertyMode.ReadOnly)]
      public string Name { get; set; }

      [DirectMapProperty(nameof(DisplayName), PropertyMode.ReadOnly)]
      public string DisplayName { get; set; }

      [DirectMapProperty(nameof(IsCustom), PropertyMode.ReadOnly)]
      public bool IsCustom { get; set; }

      /// <summary>
      /// RecordType and Parents carry MappingIgnoreChild instead of DirectMapProperty, so no SDK
      /// member is named for them.
      /// </summary>
      [MappingIgnoreChild]
      public string RecordType { get; set; }

      [MappingIgnoreChild]
      public string Parents { get; set; }

      /// <summary>
      /// The SDK member name differs in case from the property: CreateUserid versus CreateUserID.
      /// </summary>
      [DirectMapProperty("CreateUserid", PropertyMode.ReadOnly)]
      public Guid CreateUserID { get; set; }

      [DirectMapProperty(nameof(CreateDate), PropertyMode.ReadOnly)]
      public DateTime CreateDate { get; set; }
   }
}
