/*
 * Pairs a data type with an array of SDK operators. The SDK type is fully qualified because this
 * class is also named Operator.
 */
using Act.Framework.Lookups;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace act.web.api.models.Lists
{
    public class Operator
    {
        [JsonConverter(typeof(StringEnumConverter))]
        public DomainEnum DataType { get; set; }

        public Act.Framework.Lookups.Operator[] Operators { get; set; }
    }
}
