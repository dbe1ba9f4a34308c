/*
 * Holds pick list settings attached to a NewColumn: an optional id and name plus four display
 * flags.
 */
using Act.Framework.Database;
using System;
using System.ComponentModel.DataAnnotations;

namespace act.web.api.models.MetaData.Schema
{
   public class AssignPicklist
   {
      #region Properties
      public Guid? Id { get; set; }
      public string Name { get; set; }
      /// <summary>
      /// Because the flags are nullable, an omitted flag stays null and Required reports it during
      /// validation, instead of it reading as false.
      /// </summary>
      [Required]
      public bool? IsLimitToList { get; set; }
      [Required]
      public bool? IsMultiSelect { get; set; }
      [Required]
      public bool? IsTypeAhead { get; set; }
      [Required]
      public bool? ShowDescription { get; set; }
      #endregion Properties
   }
}
