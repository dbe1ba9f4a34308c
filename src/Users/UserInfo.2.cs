using Act.Framework;
using Act.Framework.Users;
using Act.SDK.Mapping.Attributes;
using Newtonsoft.Json;
using System;

namespace act.web.api.models.Users
{
    /// <summary>
    /// User summary; Role and Email are not mapped and must be set by the caller.
    /// </summary>
    [FromSDKEntity(typeof(User))]
    public class UserInfo
    {
        [DirectMapProperty("ID", PropertyMode.GetSet)]
        public Guid ID { get; set; }
        [DirectMapProperty("UserLogOn", PropertyMode.GetSet)]
        public string Username { get; set; }
        public string Role { get; set; }
        [DirectMapProperty("DisplayName", PropertyMode.GetSet)]
        public string DisplayName { get; set; }
        [MappingIgnoreChild]
        public string Email { get; set; }
        [DirectMapProperty("FirstName", PropertyMode.GetSet)]
        public string FirstName { get; set; }

        private DateTime? lastLogOnDate;
        /// <summary>
        /// Taken from the SDK only when non-zero.
        /// </summary>
        [DirectMapProperty("LastLogOnDate", PropertyMode.SetOnlyExceptZero)]
        public DateTime? LastLogOnDate
        {
            // MinValue and MaxValue are treated as never logged on and read back as null.
            get { return lastLogOnDate == DateTime.MinValue || lastLogOnDate == DateTime.MaxValue ? null : lastLogOnDate; }
            set { lastLogOnDate = value; }
        }

        [DirectMapProperty("LastName", PropertyMode.GetSet)]
        public string LastName { get; set; }
        [DirectMapProperty("Status", PropertyMode.GetSet)]
        public string Status { get; set; }
    }
}
