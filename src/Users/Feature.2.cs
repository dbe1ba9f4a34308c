using Act.Framework.Features;
using Act.SDK.Mapping.Attributes;
using System;

namespace act.web.api.models.Users
{
    /// <summary>
    /// Read-only view of an SDK feature permission.
    /// </summary>
    [FromSDKEntity(typeof(Act.Framework.Features.Feature))]
    public class Feature
    {
        [DirectMapProperty("ID", PropertyMode.GetSet)]
        public Guid Id { get; set; }
        [DirectMapProperty("FeatureStaticName", PropertyMode.GetSet)]
        public string Name { get; set; }
        [DirectMapProperty("FeatureDisplayName", PropertyMode.GetSet)]
        public string Alias { get; set; }
        [DirectMapProperty("FeatureDescription", PropertyMode.GetSet)]
        public string Description { get; set; }
        /// <summary>
        /// IsAllowed says whether the feature is granted to the current user.
        /// </summary>
        [DirectMapProperty("FeatureAllowed", PropertyMode.GetSet)]
        public bool IsAllowed { get; set; }
        [DirectMapProperty("FeatureType", PropertyMode.GetSet)]
        public Act.Framework.Features.Feature.FeatureTypeNum Type { get; set; }
        /// <summary>
        /// Category is skipped by the mapper and must be filled separately.
        /// </summary>
        [MappingIgnoreChild]
        public FeatureSet Category { get; set; }
    }
}
