/*
 * Pairs a user ID with a settings definition held as one string.
 */
using System;

namespace act.web.api.models.Configuration
{
    public class ConfigurationSettings
    {
        public Guid UserId { get; set; }

        public string SettingsDefinition { get; set; }
    }
}
