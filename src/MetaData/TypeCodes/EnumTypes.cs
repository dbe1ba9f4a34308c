/*
 * Holds a name paired with an integer value.
 */
namespace act.web.api.models.MetaData.TypeCodes
{
   public class EnumTypes
   {
      public string Name { get; set; }
      public int Value { get; set; }
   }
}
