/*
 * Maps the SDK's User record to a user summary. UserLogOn becomes Username, and LastLogOnDate is
 * Read-only in the mapping, while the other mapped fields use Edit mode. Role has no map attribute
 * and Email is marked MappingIgnoreChild, so these attributes fill neither of them.
 */
using System;
using Act.SDK.Mapping.Attributes;

namespace act.web.api.models.Users
{
    [FromSDKEntity(typeof(Act.Framework.Users.User))]
    public class UserInfo
    {
        /// <summary>
        ///     Unique Identifier
        /// </summary>
        [DirectMapProperty("ID", PropertyMode.Edit)]
        public Guid ID { get; set; }

        /// <summary>
        /// UserLogOn - Username
        /// </summary>
        [DirectMapProperty("UserLogOn", PropertyMode.Edit)]
        public string Username { get; set; }

        /// <summary>
        /// User Role
        /// </summary>
        public string Role { get; set; }

        /// <summary>
        /// DisplayName - User's display name
        /// </summary>
        [DirectMapProperty("DisplayName", PropertyMode.Edit)]
        public string DisplayName { get; set; }

        /// <summary>
        /// User's Email Address 
        /// </summary>
        [MappingIgnoreChild]
        public string Email { get; set; }

        /// <summary>
        /// User's First Name
        /// </summary>
        [DirectMapProperty("FirstName", PropertyMode.Edit)]
        public string FirstName { get; set; }

        /// <summary>
        /// Keeps the raw value as set; only the getter filters it.
        /// </summary>
        private DateTime? lastLogOnDate;

        /// <summary>
        /// Last Logon Date 
        /// </summary>
        [DirectMapProperty("LastLogOnDate", PropertyMode.Read)]
        public DateTime? LastLogOnDate
        {
            get
            {
                // DateTime.MinValue and DateTime.MaxValue both read back as null, as does a stored
                // null. Every other value passes through unchanged, so only those two extremes are
                // hidden from callers.
                if (lastLogOnDate == DateTime.MinValue || lastLogOnDate == DateTime.MaxValue) return null;
                return lastLogOnDate;
            }
            set
            {
                lastLogOnDate = value;
            }
        }

        /// <summary>
        /// User's Last Name
        /// </summary>
        [DirectMapProperty("LastName", PropertyMode.Edit)]
        public string LastName { get; set; }

        [DirectMapProperty("Status", PropertyMode.Edit)]
        public string Status { get; set; }
    }
}
