using System.Collections.Generic;
using System.Linq;

namespace act.web.api.models.Users
{
    /// <summary>
    /// Request to turn an existing contact into a user, so it carries no name fields.
    /// </summary>
    public class ConvertContact
    {
        public string Username { get; set; }
        public string Password { get; set; }
        public string RoleName { get; set; }
        public Act.Framework.Users.Status Status { get; set; }
        public bool MustChangePassword { get; set; }
        public bool CanChangePassword { get; set; }
        public bool PasswordExpires { get; set; }
        public List<Permission> Permissions { get; set; }
    }


    /// <summary>
    /// Per-user pipeline view settings; FiscalYearStartMonth is not range-checked here.
    /// </summary>
    public class OpportunityPipelineViewSettings
    {
        public string UserId { get; set; }
        public int FiscalYearStartMonth { get; set; }
        public CurrencySettings currencySettings { get; set; }
        public string FilterPreferences { get; set; }
    }

    /// <summary>
    /// A permission can be matched either by Id or by Alias; see RequestPermissionManager.
    /// </summary>
    public class Permission
    {
        public System.Guid Id { get; set; }
        public string Alias { get; set; }
    }

    public class NewUser
    {
        public string Username { get; set; }
        public string Password { get; set; }

        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        public string NamePrefix { get; set; }
        public string NameSuffix { get; set; }
        private string fullName;
        /// <summary>
        /// A blank stored value falls back to the non-blank name parts joined by spaces, e.g. "Dr",
        /// "Ann", "Lee" gives "Dr Ann Lee"; all parts blank gives null, not an empty string.
        /// </summary>
        public string FullName
        {
            get
            {
                if (string.IsNullOrWhiteSpace(fullName))
                {
                    string joined = string.Join(" ", new string[] { NamePrefix, FirstName, MiddleName, LastName, NameSuffix }.Where(s => !string.IsNullOrWhiteSpace(s)));
                    return string.IsNullOrEmpty(joined) ? null : joined;
                }
                return fullName;
            }
            set
            {
                fullName = value;
            }
        }
        public string Salutation { get; set; }

        public string RoleName { get; set; }
        public Act.Framework.Users.Status Status { get; set; }
        public bool MustChangePassword { get; set; }
        public bool CanChangePassword { get; set; }
        public bool PasswordExpires { get; set; }
        public List<Permission> Permissions { get; set; }
    }
}
