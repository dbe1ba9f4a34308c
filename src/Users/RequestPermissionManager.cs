/*
 * Turns a role name and a list of requested permissions into an Act role and a set of permission
 * flags, all fixed once the constructor returns. A flag is true when any Permission in the list
 * has a fixed feature Guid or one of the listed alias strings. The Standard and Manager roles read
 * the list; Browse and Restricted ignore it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Act.Framework;
using Act.Framework.Roles;

namespace act.web.api.models.Users
{
    public class RequestPermissionManager
    {
        /// <summary>
        /// The framework is used only to fetch the role object. Permissions must be non-null for
        /// Standard and Manager, because List.Exists is called on it.
        /// </summary>
        public RequestPermissionManager(string rolename, List<Permission> permissions, ActFramework framework)
        {
            // Role names match exactly and case-sensitively. Any other name, including null,
            // matches no case, so Role keeps its default and every flag stays false.
            switch(rolename)
            {
                // Browse and Restricted return before any flag is computed, so every flag stays
                // false for them.
                case "Browse":
                    Role = framework.Roles.Role_Browse;
                    return;
                case "Restricted":
                    Role = framework.Roles.Role_Restricted;
                    return;
                case "Standard":
                    Role = framework.Roles.Role_Standard;
                    // A match on either Id or alias is enough: an entry with Alias "Delete
                    // records" and any Id sets AllowDelete, while Alias "delete records" does not,
                    // because the string comparison is ordinal.
                    AllowDelete = permissions.Exists(feature => feature.Id == Guid.Parse("05ABA45D-3ED4-47C7-872A-2437E9BDDAB0") || feature.Alias == "Delete My Records" || feature.Alias == "Delete records");
                    ExportToExcel = permissions.Exists(feature => feature.Id == Guid.Parse("492B52DA-CEB8-493B-A90B-FD5C5D7A5468") || feature.Alias == "Export to Excel");
                    SetDefaults(permissions);
                    return;
                case "Manager":
                    Role = framework.Roles.Role_Manager;
                    // Manager gets delete and Excel export whatever the list holds, and takes the
                    // other flags from SetDefaults.
                    AllowDelete = true;
                    ExportToExcel = true;
                    SetDefaults(permissions);
                    return;
                case "Administrator":
                    Role = framework.Roles.Role_Administrator;
                    var admin = typeof(bool).GetProperties().Where(x => x.PropertyType == false.GetType());
                    foreach (var prop in admin)
                    {
                        prop.SetValue(AllowDelete, true);
                    }
                    return;
            }
        }

        private void SetDefaults(List<Permission> permissions)
        {
            // Sets the nine remaining flags by the same rule as AllowDelete: Exists returns true
            // at the first entry whose Id or alias matches, and false for an empty list.
            SubscriberDatabaseAdministrator = permissions.Exists(feature => feature.Id == Guid.Parse("12F4652A-CEF3-4422-AB9F-1DC816B41E35") || feature.Alias == "Remote Administration");
            UseAccountingLink = permissions.Exists(feature => feature.Id == Guid.Parse("D49AF4C0-727B-4F4A-9DC3-F8B06D345187") || feature.Alias == "Accounting Link Tasks");
            SyncHandhelds = permissions.Exists(feature => feature.Id == Guid.Parse("356F3A71-1FB9-4E4D-B41B-F5F07D93A6CE") || feature.Alias == "Handheld Device Sync");
            ManageSyncSubscriptionList = permissions.Exists(feature => feature.Id == Guid.Parse("D0090D76-4BDF-480B-AD27-6194909AB6B4")|| feature.Alias == "Manage Sync Subscription List");
            EmarketingAdministration = permissions.Exists(feature => feature.Id == Guid.Parse("69C2303B-96A1-4DE5-8D41-10E51E325F9F")|| feature.Alias == "Emarketing Administration");
            EmarketingWebToLead = permissions.Exists(feature => feature.Id == Guid.Parse("57D76BE8-5456-4669-8245-6C331524A558") || feature.Alias == "Emarketing Lead Capture" || feature.Alias == "Emarketing Web to Lead");
            EmarketingSendCampaign = permissions.Exists(feature => feature.Id == Guid.Parse("B8D89BEA-5F9B-4306-BB74-A9C8704F15E0") || feature.Alias == "Emarketing Send");
            AutoAttachEmail = permissions.Exists(feature => feature.Id == Guid.Parse("10FB265C-F622-4428-8F80-67E380811B73") || feature.Alias == "Contact Link Auto-attach");
            ActApi = permissions.Exists(feature => feature.Id == Guid.Parse("D2722A8F-2D66-44F3-B859-02CBA8240156") || feature.Alias == "Web API Access");
        }

        public Role Role { get; }
        /// <summary>
        /// AllowDelete and ExportToExcel are get-only, so only the constructor can set them; the
        /// other flags have private setters that only SetDefaults writes.
        /// </summary>
        public bool AllowDelete { get; }
        public bool SubscriberDatabaseAdministrator { get; private set; }
        public bool UseAccountingLink { get; private set; }
        public bool SyncHandhelds { get; private set; }
        public bool ExportToExcel { get; }
        public bool ManageSyncSubscriptionList { get; private set; }
        public bool EmarketingAdministration { get; private set; }
        public bool EmarketingWebToLead { get; private set; }
        public bool EmarketingSendCampaign { get; private set; }
        public bool AutoAttachEmail { get; private set; }
        public bool ActApi { get; private set; }

    }
}
