/*
 * One filter condition for a list query: a table and column, the column's data type, a comparison
 * operator, a value of any type, and a logical operator for combining it with other conditions.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace act.web.api.models.Lists
{
    public class Criteria
    {
        #region Public Properties

        public string Table { get; set; }

        public string Column { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public DomainEnum DataType { get; set; }

        /// <summary>
        /// Unlike DataType and LogicalOperator, Operator has no StringEnumConverter attribute.
        /// </summary>
        public OperatorEnum Operator { get; set; }

        public object Value { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public LogicalOperator LogicalOperator { get; set; }

        #endregion
    }
}
