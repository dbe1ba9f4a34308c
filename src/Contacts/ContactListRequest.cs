/*
 * Carries contact ids, and the list defaults to an empty array rather than null.
 */
using System;

namespace act.web.api.models.Contacts
{
    public class ContactListRequest
    {
        public Guid[] Contacts { get; set; } = { };
    }
}
