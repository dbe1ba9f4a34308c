/*
 * Maps the SDK's Team record to a model with Read-mode Id, Name and Description. Roster is a list
 * of UserInfo marked MappingIgnoreChild, so these attributes do not fill it and it stays null
 * until assigned.
 */
using System;
using System.Collections.Generic;
using Act.SDK.Mapping.Attributes;
using act.web.api.models.Users;

namespace act.web.api.models.Teams
{
    [FromSDKEntity(typeof(Act.Framework.Teams.Team))]
    public class Team
    {
        /// <summary>Uniquely identifies this team.</summary>
        [DirectMapProperty("ID", PropertyMode.Read)]
        public Guid Id { get; set; }

        /// <summary>Name of team.</summary>
        [DirectMapProperty("Name", PropertyMode.Read)]
        public string Name { get; set; }

        /// <summary>Description of team.</summary>
        [DirectMapProperty("Description", PropertyMode.Read)]
        public string Description { get; set; }

        /// <summary>
        /// List of users in team
        /// </summary>
        [MappingIgnoreChild]
        public List<UserInfo> Roster { get; set; }
    }
}
