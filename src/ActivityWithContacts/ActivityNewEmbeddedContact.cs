using System;

namespace act.web.api.models.ActivityWithContacts
{
    /// <summary>
    /// A contact to be created together with the activity, named by full name and e-mail.
    /// </summary>
    public class ActivityNewEmbeddedContact
    {
        public String FullName { get; set; }

        public String EmailAddress { get; set; }
    }
}
