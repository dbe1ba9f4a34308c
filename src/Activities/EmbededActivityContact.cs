/*
 * Contact linked to an activity, mapped read-only from the core ActivityContact by key, display
 * name, email and invitation state.
 */
using System;
using Act.SDK.Mapping.Attributes;
using Act.Framework.Activities;

namespace act.web.api.models.Activities
{
    [FromSDKEntityAttribute(typeof(ActivityContact))]
    public class EmbededActivityContact
    {
        [DirectMapProperty("Key", PropertyMode.ReadOnly)]
        public Guid ID { get; set; }

        [DirectMapProperty("DisplayName", PropertyMode.ReadOnly)]
        public String DisplayName { get; set; }

        [DirectMapProperty("EmailAddress", PropertyMode.ReadOnly)]
        public String EmailAddress { get; set; }

        /// <summary>
        /// New instances start as invited unless incoming data or mapping sets false.
        /// </summary>
        [DirectMapProperty("IsInvited", PropertyMode.ReadOnly, ignoreCompress: true)]
        public Boolean IsInvited { get; set; } = true;
    }
}
