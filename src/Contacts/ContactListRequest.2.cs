using System;

namespace act.web.api.models.Contacts
{
    /// <summary>
    /// Body naming a set of contacts.
    /// </summary>
    public class ContactListRequest
    {
        /// <summary>
        /// Defaults to an empty array, so an omitted field gives no contacts rather than null.
        /// </summary>
        public Guid[] Contacts { get; set; } = Array.Empty<Guid>();
    }
}
