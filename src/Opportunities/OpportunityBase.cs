/*
 * Abstract base for opportunity models that adds a nullable RelatedEntitiesResolver flag and a
 * Read-mode mapped RecordManagerID.
 */
using System;
using Act.SDK.Mapping;
using Act.SDK.Mapping.Attributes;
using act.web.api.models.Companies;
using act.web.api.models.Contacts;
using Newtonsoft.Json;

namespace act.web.api.models.Opportunities
{
    public abstract class OpportunityBase<TModel> : ModelWithCustomFields<TModel>
    {
        //Enforce no embedded entities. Resolvers are sent in a seperate call. 
        public bool? RelatedEntitiesResolver { get; set; }

        /// <summary>
        /// Each of the three ShouldSerialize methods leaves its list out of the JSON only when
        /// RelatedEntitiesResolver is false; null and true keep it.
        /// </summary>
        public bool ShouldSerializeCompanies()
        {
            return RelatedEntitiesResolver != false;
        }

        public bool ShouldSerializeContacts()
        {
            return RelatedEntitiesResolver != false;
        }

        public bool ShouldSerializeGroups()
        {
            return RelatedEntitiesResolver != false;
        }

        [DirectMapProperty("RecordManagerID", PropertyMode.Read)]
        public Guid RecordManagerID { get; set; }

    }
}
