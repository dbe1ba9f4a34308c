/*
 * Class-level validation attribute that passes when at least one named property holds a non-empty
 * IList. When none does, it fails only if one of those properties is among the object's changed
 * properties.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using Act.SDK.Mapping;

namespace act.web.api.models
{
	/// <summary>
	/// Validates a entitiy having at least one element in the list for any of a target list of properties.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class EnumerableHasElementAttribute : ValidationAttribute
	{
		private string Message { get; set; }
		private string Properties { get; set; }
		private string[] TargetProperties { get; set; }
		public EnumerableHasElementAttribute(params string[] targetProperties)
		{
			TargetProperties = targetProperties;

			if (TargetProperties.Length > 1)
			{
				// For ("A","B","C") this builds "A, B, or C"; for ("A","B") it builds "A or B".
				var lastConjuction = (targetProperties.Length < 2) ? "" : (targetProperties.Length > 2) ? ", or " : " or ";
				Properties = String.Join(", ", targetProperties.Take(targetProperties.Length - 1)) + lastConjuction + targetProperties.LastOrDefault();
				Message = "At least one of these ({0}) requires an item";
			}
			else
			{
				// With one name, the message names that property directly; a call with no names
				// reaches this branch and throws IndexOutOfRangeException.
				Properties = targetProperties[0];
				Message = "{0} requires at least one item.";
			}
		}

		protected override ValidationResult IsValid(object value, ValidationContext validationContext)
		{
			foreach (var p in TargetProperties)
			{
				// Properties are looked up by name on the runtime type; missing names, null values
				// and values that are not an IList are skipped.
				var prop = value.GetType().GetProperty(p);
				if (prop != null && prop.GetValue(value) != null)
				{
					if (prop.GetValue(value) is IList list)
					{
						if (list.Count > 0)
						{
							return ValidationResult.Success;
						}
					}
				}
			}

			// With no items found, the value must implement IDelta, and an error is returned only
			// if a target property was changed, so an untouched empty list still passes.
			if (((IDelta)value).ChangedProperties.Intersect(TargetProperties).Any())
			{
				return new ValidationResult(string.Format(Message, Properties));
			}
			else
			{
				return ValidationResult.Success;
			}
		}
	}
}
