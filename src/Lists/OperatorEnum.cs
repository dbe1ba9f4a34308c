/*
 * Comparison operators stored as bytes; the first twenty take implicit values 0 through 19 in
 * declaration order.
 */
namespace act.web.api.models.Lists
{
	public enum OperatorEnum : byte
		{
			Contains,
			StartsWith,
			EndsWith,
			EqualTo,
			NotEqualTo,
			GreaterThan,
			GreaterThanEqualTo,
			LessThan,
			LessThanEqualTo,
			Between,
			OnOrAfter,
			OnOrBefore,
			WithinLast,
			WithinNext,
			DoesNotContain,
			OlderThan,
			AfterNext,
			MonthEquals,
        	DayEquals,
			YearEquals,

		#region For CheckBox DataType Only
			/// <summary>
			/// Fixed at 100 and 101, so adding members above leaves these codes unchanged.
			/// </summary>
			ContainsData = 100,
			DoesNotContainData = 101
		#endregion
		}
}
