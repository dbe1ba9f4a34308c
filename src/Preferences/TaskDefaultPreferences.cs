/*
 * Preference models for tasks. A palette entry gives one named color in several notations. Default
 * preferences hold values for new tasks of a type, including flags for dropdown fields. Task
 * preferences hold general behavior such as the clearing action and conflict checking.
 */
using System.Collections.Generic;
using Act.SDK.Mapping;
using Act.SDK.Mapping.Attributes;
using act.web.api.models.Preferences;

namespace act.web.api.models.Preferences
{
    public class CalendarColorPalette
    {
        /// <summary>
        /// Name is written to JSON as the CalendarColors member name; the color strings have no
        /// format checks.
        /// </summary>
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public CalendarColors Name { get; set; }

        public string Hex { get; set; }

        public string Rgb { get; set; }

        public string Cmyk { get; set; }

        public string Hsv { get; set; }

        public string Hsl { get; set; }
    }

    public class TaskTypeDropDownFieldPreferences
    {
        public string Code { get; set; }
        public bool Value { get; set; }
    }

    public class TaskDefaultPreferences
    {
        /// <summary>
        /// TaskDropDownFields starts empty so entries can be added without a null check.
        /// </summary>
        public TaskDefaultPreferences()
        {
            TaskDropDownFields = new List<TaskTypeDropDownFieldPreferences>();
        }
        /// <summary>
        /// Without supplied values these start as Priority 2, Reminder -1 and Duration 5.
        /// Newtonsoft keeps those values when the JSON omits these fields.
        /// </summary>
        public int Priority { get; set; } = 2;

        public int Reminder { get; set; } = -1;

        public int Duration { get; set; } = 5;

        public bool IsAllDayEvent { get; set; }

        public bool AutoRollover { get; set; }

        public string Color { get; set; }

        public List<TaskTypeDropDownFieldPreferences> TaskDropDownFields { get; set; }

    }

    public class TaskPreferences
    {

        /// <summary>
        /// ClearingTasks is written to JSON as its enum member name.
        /// </summary>
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public ClearingTaskActions ClearingTasks { get; set; }

        public bool TaskConflictChecking { get; set; }

        public bool MakeNewTaskPublic { get; set; }

        public bool SchedulingSeparateTasks { get; set; }

        public bool ScheduleTaskForNewContact { get; set; }
    }
}
