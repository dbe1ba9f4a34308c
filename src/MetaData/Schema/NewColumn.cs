/*
 * Request body for adding a custom column, with its name, data type, size, defaults, events, and
 * an optional pick list or calculation. Setting Type also sets DataType, which is hidden from
 * JSON, so deserializing a request fills both.
 */
using Act.Framework.Database;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;

namespace act.web.api.models.MetaData.Schema
{
   public class NewColumn
   {
      #region Fields
      private FieldDataTypes type;
      #endregion Fields

      #region Properties
      [Required]
      public string Name { get; set; }
      [Required]
      public FieldDataTypes Type
      {
         get => type;
         // For every type except Address, DataType becomes the FieldDataType member with the same
         // name, found by Enum.Parse. Address leaves DataType at its previous value, which is the
         // default on a new object. A name missing from FieldDataType makes Enum.Parse throw
         // ArgumentException.
         set
         {
            type = value;
            switch (type)
            {
               case FieldDataTypes.Address:
                  break;
               default:
                  DataType = (FieldDataType)Enum.Parse(typeof(FieldDataType), type.ToString());
                  break;
            }
         }
      }
      [JsonIgnore]
      public FieldDataType DataType { get; set; }
      public int? Length { get; set; }
      public int? Precision { get; set; }
      public int? Scale { get; set; }
      public string DefaultValue { get; set; }
      public string FieldFormat { get; set; }
      public bool? IsPrimary { get; set; }
      public bool? IsAllowBlank { get; set; }
      public bool? IsTracked { get; set; }
      public string ChangeEvent { get; set; }
      public string EnterEvent { get; set; }
      public string LeaveEvent { get; set; }
      public AssignPicklist Picklist { get; set; }
      public FieldBehavior Calculated { get; set; }


      #endregion Properties
   }
}
