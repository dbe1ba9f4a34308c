/*
 * Feature group with a Guid Id, name, alias and description, and no mapping attributes.
 */
using System;

namespace act.web.api.models.Users
{
    public class FeatureSet
    {
        public Guid Id { get; set; }

        public string Name { get; set; }

        public string Alias { get; set; }

        public string Description { get; set; }
    }
}
