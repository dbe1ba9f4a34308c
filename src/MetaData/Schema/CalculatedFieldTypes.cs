/*
 * Calculated field result kinds, reusing the FieldDataTypes codes 7, 8 and 9.
 */
using System;

namespace act.web.api.models.MetaData.Schema
{
	public enum CalculatedFieldTypes : byte
	{
		Number   = 7,
		Currency = 8,
		Decimal  = 9
	}
}
