/*
 * Request body for creating a database. Names longer than 32 characters fail validation, and
 * Shared is nullable, so an omitted value stays distinct from false.
 */
using System.ComponentModel.DataAnnotations;

namespace act.web.api.models.Database
{
    public class NewDatabaseRequest
    {
        [Required]
        [StringLength(32, ErrorMessage="Database Name cannot be longer than 32 characters.")]
        public string DatabaseName { get; set; }

        [Required]
        public string Username { get; set; }

        [Required]
        public string Password { get; set; }

        public bool? Shared { get; set; }

        public string Currency { get; set; }
    }
}
