using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace act.web.api.models.Calendar
{
  /// <summary>
  /// CalendarRecordsTypes represents a sub view of the events FullCalendar needs for displlay
  /// (normally would use the Act.Framework.Melding.MeldingRecordTypes, since it also contains alert and to-do, but it's not in the api.models)
  /// </summary>
  [JsonConverter(typeof(StringEnumConverter))]
  public enum CalendarRecordTypes
  {
    Activity, History
  }
}
