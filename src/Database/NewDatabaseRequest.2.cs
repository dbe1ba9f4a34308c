using System.ComponentModel.DataAnnotations;

namespace act.web.api.models.Database
{
    /// <summary>
    /// New-database request. DatabaseName is limited to 32 characters by the StringLength
    /// validation.
    /// </summary>
    public class NewDatabaseRequest
    {
        [Required]
        [StringLength(32, ErrorMessage = "Database Name cannot be longer than 32 characters.")]
        public string DatabaseName { get; set; }

        [Required]
        public string Username { get; set; }

        [Required]
        public string Password { get; set; }

        /// <summary>
        /// Left null when the client omits it, so it can be told apart from an explicit false.
        /// </summary>
        public bool? Shared { get; set; }

        public string Currency { get; set; }
    }
}
