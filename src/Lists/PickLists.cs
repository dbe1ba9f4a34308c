/*
 * Defines two byte-backed enums, a data domain kind and a logical operator.
 */
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;

namespace act.web.api.models.Lists
{

  public enum DomainEnum : byte
  {
    IDKey = 0,
    Boolean = 1,
    DateTime = 2,
    String = 3,
    Numeric = 4,
    Image = 5,
    Calculated = 6,
    Memo = 7,
    AnnualEvent = 8
  }

  public enum LogicalOperator : byte
  {
      /// <summary>
      /// End is zero, so an unset operator defaults to End.
      /// </summary>
      End = 0,
      And = 1,
      Or = 2
  }
}
