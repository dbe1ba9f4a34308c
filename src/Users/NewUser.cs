/*
 * Request models for creating users. ConvertContact and NewUser share login credentials, a role
 * name, Status, three password flags and a Permissions list; NewUser also carries name parts and a
 * salutation. NewUser's FullName falls back to a name built from its parts whenever no non-blank
 * full name has been set.
 */
using System.Collections.Generic;
using System.Linq;
using Act.Framework.Users;

namespace act.web.api.models.Users
{
    /// <summary>
    /// ConvertContact has no name fields, only login, role, status, password rules and permissions;
    /// Permissions is not initialised, so it is null unless supplied.
    /// </summary>
    public class ConvertContact
    {
        /// <summary>
        /// Username of user.
        /// </summary>
        public string Username { get; set; }
        /// <summary>
        /// Password.
        /// </summary>
        public string Password { get; set; }
        /// <summary>
        /// Security role name.
        /// </summary>
        public string RoleName { get; set; }
        /// <summary>
        /// User status of the user account.
        /// </summary>
        public Status Status { get; set; }
        /// <summary>
        /// Must change password after logon.
        /// </summary>
        public bool MustChangePassword { get; set; }
        /// <summary>
        /// Can change password.
        /// </summary>
        public bool CanChangePassword { get; set; }
        /// <summary>
        /// The password expires.
        /// </summary>
        public bool PasswordExpires { get; set; }

        /// <summary>
        /// Security permissions
        /// </summary>
        public List<Permission> Permissions { get; set; }
    }

    /// <summary>
    /// NewUser repeats ConvertContact's fields and adds the personal name parts that FullName uses.
    /// </summary>
    public class NewUser
    {
        /// <summary>
        /// Username of user.
        /// </summary>
        public string Username { get; set; }
        /// <summary>
        /// Password.
        /// </summary>
        public string Password { get; set; }
        /// <summary>
        /// First name.
        /// </summary>
        public string FirstName { get; set; }
        /// <summary>
        /// Middle name.
        /// </summary>
        public string MiddleName { get; set; }
        /// <summary>
        /// Last name.
        /// </summary>
        public string LastName { get; set; }
        /// <summary>
        /// Name prefix.
        /// </summary>
        public string NamePrefix { get; set; }
        /// <summary>
        /// Name suffix.
        /// </summary>
        public string NameSuffix { get; set; }

        /// <summary>
        /// Holds only an explicitly set full name; the getter never writes the built name back
        /// here.
        /// </summary>
        private string fullName;
        /// <summary>
        /// Full name. Built from the name parts when not set.
        /// </summary>
        public string FullName
        {
            get
            {
                // Null, empty and whitespace-only values all count as unset, so assigning "  "
                // still makes the getter build the name from its parts.
                if (string.IsNullOrWhiteSpace(fullName))
                {
                    // The order prefix, first, middle, last, suffix sets the word order of the
                    // result.
                    var parts = new[] { NamePrefix, FirstName, MiddleName, LastName, NameSuffix };
                    // Blank parts are dropped and the rest are joined with single spaces, without
                    // trimming: NamePrefix "Dr", FirstName "Ann", MiddleName null and LastName
                    // "Lee" give "Dr Ann Lee".
                    var joined = string.Join(" ", parts.Where(s => !string.IsNullOrWhiteSpace(s)));
                    // When every part is blank the joined string is empty, and the getter returns
                    // null instead.
                    return string.IsNullOrEmpty(joined) ? null : joined;
                }
                return fullName;
            }
            set
            {
                fullName = value;
            }
        }
        /// <summary>
        /// Salutation.
        /// </summary>
        public string Salutation { get; set; }
        /// <summary>
        /// Security role name.
        /// </summary>
        public string RoleName { get; set; }
        /// <summary>
        /// User status of the user account.
        /// </summary>
        public Status Status { get; set; }
        /// <summary>
        /// Must change password after logon.
        /// </summary>
        public bool MustChangePassword { get; set; }
        /// <summary>
        /// Can change password.
        /// </summary>
        public bool CanChangePassword { get; set; }
        /// <summary>
        /// The password expires.
        /// </summary>
        public bool PasswordExpires { get; set; }

        /// <summary>
        /// Security permissions
        /// </summary>
        public List<Permission> Permissions { get; set; }
    }
}
