/*
 * Holds a user's Guid paired with a free-form definition string.
 */
using System;

namespace act.web.api.models.Configuration
{
    public class ConfigurationDefinition
    {
        public Guid UserId { get; set; }
        public string Definition { get; set; }
    }
}
