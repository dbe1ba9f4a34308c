/*
 * Describes a calculated column through its calculation type, the fields it uses and its formula,
 * all stored as given.
 */
using MetaData = Act.Framework.MetaData;
namespace act.web.api.models.MetaData.Schema
{
   public class FieldBehavior
   {
      #region Properties

      public CalculatedFieldTypes FieldType { get; set; }

      public string Fields { get; set; }

      public string Formula { get; set; }

      #endregion Properties
   }
}
