namespace act.web.api.models.Database
{
    /// <summary>
    /// Credentials for backup operations; Password is plain text in this model.
    /// </summary>
    public class DatabaseBackupUser
    {
        public string Username { get; set; }

        public string Password { get; set; }
    }
}
