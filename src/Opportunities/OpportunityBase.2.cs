using Act.Framework.Opportunities;
using Act.SDK.Mapping.Attributes;
using Newtonsoft.Json;
using System;

namespace act.web.api.models.Opportunities
{
    /// <summary>
    /// Base for opportunity models; the related-entity flag decides if companies, contacts and
    /// groups are written.
    /// </summary>
    public abstract class OpportunityBase<TModel> : Act.SDK.Mapping.ModelWithCustomFields<TModel>
    {
        public bool? RelatedEntitiesResolver { get; set; }
        /// <summary>
        /// Newtonsoft.Json omits the Companies, Contacts and Groups properties when these return
        /// false; a null flag is not true.
        /// </summary>
        public bool? ShouldSerializeCompanies()
        {
            return RelatedEntitiesResolver;
        }
        public bool? ShouldSerializeContacts()
        {
            return RelatedEntitiesResolver;
        }
        public bool? ShouldSerializeGroups()
        {
            return RelatedEntitiesResolver;
        }
        /// <summary>
        /// Record manager from the MANAGEUSERID field; written only when non-zero.
        /// </summary>
        [CustomFieldMap("MANAGEUSERID", PropertyMode.SetOnlyExceptZero, false)]
        public Guid RecordManagerID { get; set; }
    }
}
