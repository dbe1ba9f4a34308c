/*
 * Field data types with explicit byte codes 0 through 18, so each code stays fixed even if members
 * are reordered.
 */
using System;

namespace act.web.api.models.MetaData.Schema
{
	public enum FieldDataTypes : byte
	{
		YesNo       = 0,
		Character   = 1,
		InitialCaps = 2,
		Lowercase   = 3,
		Uppercase   = 4,
		Memo        = 5,
		Url         = 6,
		/// <summary>
		/// CalculatedFieldTypes uses the same codes for these three members.
		/// </summary>
		Number      = 7,
		Currency    = 8,
		Decimal     = 9,
		Date        = 10,
		Time        = 11,
		DateTime    = 12,
		AnnualEvent = 13,
		Picture     = 14,
		Calculated  = 15,
		Email       = 16,
		Phone       = 17,
		Address     = 18
	}
}
