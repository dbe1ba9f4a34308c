/*
 * Slim opportunity model with just an Id and Name, mapped from the SDK Opportunity with the
 * "Opportunities" name and the Opportunity record type. ID is Read-mode and uses
 * EmptyStringGuidConverter, and Name is editable.
 */
using System;
using Act.SDK.Mapping.Attributes;
using Newtonsoft.Json;

namespace act.web.api.models.Opportunities {

    [FromSDKEntity(typeof(Act.Framework.Opportunities.Opportunity), "Opportunities", Act.Framework.RecordType.Opportunity)]
    public class EmbeddedOpportunity {
 
        /// <summary>
        ///     Unique Identifier
        /// </summary>
        [DirectMapProperty("ID", PropertyMode.Read)]
        [JsonConverter(typeof(EmptyStringGuidConverter))]
        public Guid ID { get; set; }

        /// <summary>
        /// The opportunity name.
        /// </summary>
        [DirectMapProperty("Name", PropertyMode.Edit)]
        public string Name { get; set; }
    }
}
