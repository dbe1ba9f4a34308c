/*
 * Holds a user name and a password, with no validation attributes.
 */
namespace act.web.api.models.Database
{
    public class DatabaseBackupUser
    {
        public string Username { get; set; }
        public string Password { get; set; }
    }
}
