using Act.Framework.Activities;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace act.web.api.models.Calendar
{
    /// <summary>
    /// Kinds of records a calendar view can hold, serialized by name.
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum CalendarRecordTypes
    {
        Activity,
        History
    }
}
