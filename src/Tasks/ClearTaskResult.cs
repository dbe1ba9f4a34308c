/*
 * Request bodies for clearing tasks. A single clear carries a result part and a history part, and
 * a list clear adds task identifiers as strings. Both constructors create the result and history
 * objects, so a body that omits them still yields non-null parts.
 */
using Act.SDK.Mapping;
using System;

namespace act.web.api.models.Tasks
{
    public class ClearResultType
    {
        public ClearResultType() { Id = null; }
        public int? Id { get; set; }
        public string Name { get; set; }
    }

    public class ClearTaskHistory : DeltaBase<ClearTaskHistory>
    {
        public ClearTaskHistory()
        {
            // IncludeDetailsToHistory starts true and stays true when the JSON omits it, but an
            // explicit null in the JSON replaces it with null.
            IncludeDetailsToHistory = true;
        }

        public Nullable<DateTime> StartTime { get; set; }
        public Nullable<DateTime> EndTime { get; set; }
        public Nullable<bool> IncludeDetailsToHistory { get; set; }
        public string Details { get; set; }
        public string Subject { get; set; }
        public bool? IsPrivate { get; set; }
    }

    public class TaskClearRequest
    {
        public TaskClearRequest()
        {
            Result = new ClearResultType();
            History = new ClearTaskHistory();
        }
        public ClearResultType Result { get; set; }
        public ClearTaskHistory History { get; set; }
    }

    public class TaskListRequest
    {
        /// <summary>
        /// Task identifiers are strings here, unlike the Guid arrays in the company and group
        /// requests; the array is empty when omitted.
        /// </summary>
        public string[] Tasks { get; set; } = Array.Empty<string>();
    }

    public class TaskListClearRequest
    {
        public TaskListClearRequest()
        {
            Result = new ClearResultType();
            History = new ClearTaskHistory();
        }
        /// <summary>
        /// Defaults to an empty array when the field is omitted, like TaskListRequest.Tasks.
        /// </summary>
        public string[] Tasks { get; set; } = Array.Empty<string>();
        public ClearResultType Result { get; set; }
        public ClearTaskHistory History { get; set; }
    }
}
