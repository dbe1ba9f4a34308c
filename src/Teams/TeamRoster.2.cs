using System;
using System.Collections.Generic;

namespace act.web.api.models.Teams
{
    /// <summary>
    /// Team membership given as user Ids only.
    /// </summary>
    public class TeamRoster
    {
        public IEnumerable<Guid> Users { get; set; }
    }
}
