using System;

namespace act.web.api.models.Users
{
    /// <summary>
    /// Grouping a Feature belongs to; filled by hand, not by the mapper.
    /// </summary>
    public class FeatureSet
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Alias { get; set; }
        public string Description { get; set; }
    }
}
