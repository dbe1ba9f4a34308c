/*
 * Request body carrying a sequence of user Guids for a team.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace act.web.api.models.Teams
{
    public class TeamRoster
    {
        public IEnumerable<Guid> Users { get; set; }
    }
}
