using Act.Framework.Teams;
using Act.SDK.Mapping.Attributes;
using act.web.api.models.Users;
using System;
using System.Collections.Generic;

namespace act.web.api.models.Teams
{
    /// <summary>
    /// Team record; all mapped fields are written back only when non-zero.
    /// </summary>
    [FromSDKEntity(typeof(Act.Framework.Teams.Team))]
    public class Team
    {
        [DirectMapProperty("ID", PropertyMode.SetOnlyExceptZero)]
        public Guid Id { get; set; }
        [DirectMapProperty("Name", PropertyMode.SetOnlyExceptZero)]
        public string Name { get; set; }
        [DirectMapProperty("Description", PropertyMode.SetOnlyExceptZero)]
        public string Description { get; set; }
        /// <summary>
        /// Roster is skipped by the mapper and filled separately.
        /// </summary>
        [MappingIgnoreChild]
        public List<UserInfo> Roster { get; set; }
    }
}
