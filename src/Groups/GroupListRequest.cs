/*
 * Request body of group IDs, empty rather than null when the field is omitted.
 */
using System;

namespace act.web.api.models.Groups
{
    public class GroupListRequest
    {
        public Guid[] Groups { get; set; } = Array.Empty<Guid>();
    }
}
