/*
 * Json.NET converter for Guid that reads an empty string or JSON null as Guid.Empty, and writes
 * Guid.Empty as an empty string, so the two map to each other in both directions.
 */
using System;
using Newtonsoft.Json;

namespace act.web.api.models
{
	class EmptyStringGuidConverter : JsonConverter
	{
		public override bool CanConvert(Type objectType)
		{
			return typeof(Guid) == objectType;
		}

		public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
		{
			switch (reader.TokenType)
			{
				case JsonToken.String:
					var stringValue = reader.Value as string;
					if (string.IsNullOrEmpty(stringValue))
					{
						return Guid.Empty;
					}
					else
					{
						// Non-empty text must parse as a Guid, or the constructor throws.
						return new Guid(stringValue);
					}
				case JsonToken.Null:
					return Guid.Empty;
				// Numbers, objects and every other token type are rejected.
				default:
					throw new ArgumentException("Invalid token type");
			}
		}

		public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
		{
			if (Guid.Empty.Equals(value))
			{
				writer.WriteValue("");
			}
			else
			{
				writer.WriteValue((Guid)value);
			}
		}
	}
}
