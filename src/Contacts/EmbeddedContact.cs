/*
 * Builds a short display name for a contact bound to the same SDK entity as Contact. JSON carries
 * only ID, Company and the computed DisplayName.
 */
using System;
using Act.SDK.Mapping.Attributes;
using Newtonsoft.Json;
using Act.Framework;

namespace act.web.api.models.Contacts
{
    [FromSDKEntity(typeof(Act.Framework.Contacts.Contact), "Contacts", RecordType.Business)]
    public class EmbeddedContact
    {
        [DirectMapProperty("ID", PropertyMode.OneWay)]
        public Guid ID { get; set; }

        /// <summary>
        /// Falls back in order: FullName trimmed if non-blank, else Company unless null or empty,
        /// else EmailAddress, which may itself be null. A whitespace-only Company is returned as
        /// is.
        /// </summary>
        public string DisplayName
        {
            get
            {
                if (string.IsNullOrWhiteSpace(FullName))
                {
                    if (string.IsNullOrEmpty(Company))
                        return EmailAddress;
                    return Company;
                }
                return FullName.Trim();
            }
        }

        [JsonIgnore]
        [DirectMapProperty("FullName", PropertyMode.OneWay)]
        public string FullName { get; set; }

        [DirectMapProperty("Company", PropertyMode.OneWay)]
        public string Company { get; set; }

        [JsonIgnore]
        [CustomFieldMap("E-MAIL", PropertyMode.OneWay, false)]
        public string EmailAddress { get; set; }

        public EmbeddedContact()
        {
        }
    }
}
