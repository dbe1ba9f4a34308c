/*
 * Maps the SDK's Feature record onto a model under different names: FeatureStaticName becomes
 * Name, FeatureDisplayName becomes Alias, FeatureAllowed becomes IsAllowed, and the SDK's
 * FeatureTypeNum is kept as Type. All mapped properties use Edit mode. Category, a FeatureSet, is
 * marked MappingIgnoreChild, so these attributes do not fill it and it stays null until set.
 */
using System;
using Act.SDK.Mapping.Attributes;
using Act.Framework.Features;

namespace act.web.api.models.Users
{
    [FromSDKEntity(typeof(Act.Framework.Features.Feature))]
    public class Feature
    {
        /// <summary>
        ///     Unique Identifier
        /// </summary>
        [DirectMapProperty("ID", PropertyMode.Edit)]
        public Guid Id { get; set; }

        /// <summary>
        /// FeatureStaticName - Static Name of Feature
        /// </summary>
        [DirectMapProperty("FeatureStaticName", PropertyMode.Edit)]
        public string Name { get; set; }

        /// <summary>
        /// FeatureDisplayName - User Alias of Feature
        /// </summary>
        [DirectMapProperty("FeatureDisplayName", PropertyMode.Edit)]
        public string Alias { get; set; }

        [DirectMapProperty("FeatureDescription", PropertyMode.Edit)]
        public string Description { get; set; }

        [DirectMapProperty("FeatureAllowed", PropertyMode.Edit)]
        public bool IsAllowed { get; set; }

        [DirectMapProperty("FeatureType", PropertyMode.Edit)]
        public Act.Framework.Features.Feature.FeatureTypeNum Type { get; set; }

        [MappingIgnoreChild]
        public FeatureSet Category { get; set; }
    }
}
