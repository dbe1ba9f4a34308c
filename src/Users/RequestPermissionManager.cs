using Act.Framework;
using Act.Framework.Users;
using System;
using System.Collections.Generic;
using System.Linq;

namespace act.web.api.models.Users
{
    /// <summary>
    /// Turns a role name and requested permissions into role flags for a new user. An unknown role
    /// name matches no case and leaves Role null and every flag false.
    /// </summary>
    public class RequestPermissionManager
    {
        public RequestPermissionManager(string rolename, List<Permission> permissions, ActFramework framework)
        {
            switch (rolename)
            {
                case "Browse":
                    Role = framework.Roles.Role_Browse;
                    break;
                case "Restricted":
                    Role = framework.Roles.Role_Restricted;
                    break;
                case "Standard":
                    Role = framework.Roles.Role_Standard;
                    // A permission counts if either its Id or one of its known aliases matches, so
                    // clients may send either.
                    AllowDelete = permissions.Exists(feature => feature.Id == new Guid("05ABA45D-3ED4-47C7-872A-2437E9BDDAB0") ||
                                feature.Alias == "Delete My Records" || feature.Alias == "Delete records");
                    ExportToExcel = permissions.Exists(feature => feature.Id == new Guid("492B52DA-CEB8-493B-A90B-FD5C5D7A5468") ||
                                feature.Alias == "Export to Excel");
                    SetDefaults(permissions);
                    break;
                case "Manager":
                    Role = framework.Roles.Role_Manager;
                    // Manager gets delete and export outright; the other flags still come from the
                    // request.
                    AllowDelete = true;
                    ExportToExcel = true;
                    SetDefaults(permissions);
                    break;
                case "Administrator":
                    Role = framework.Roles.Role_Administrator;
                    AllowDelete = true;
                    ExportToExcel = true;
                    // Administrator sets every writable bool to true by reflection, so a new flag
                    // with a private setter is covered automatically; get-only flags are not
                    // writable and are set above instead.
                    foreach (var prop in GetType().GetProperties().Where(x => x.PropertyType == typeof(bool) && x.CanWrite))
                    {
                        prop.SetValue(this, true);
                    }
                    break;
            }
        }

        /// <summary>
        /// Fills the optional flags from the request; a permissions list that is null throws here,
        /// an empty list leaves every flag false.
        /// </summary>
        private void SetDefaults(List<Permission> permissions)
        {
            SubscriberDatabaseAdministrator = permissions.Exists(feature => feature.Id == new Guid("12F4652A-CEF3-4422-AB9F-1DC816B41E35") ||
                                feature.Alias == "Remote Administration");
            UseAccountingLink = permissions.Exists(feature => feature.Id == new Guid("D49AF4C0-727B-4F4A-9DC3-F8B06D345187") ||
                                feature.Alias == "Accounting Link Tasks");
            SyncHandhelds = permissions.Exists(feature => feature.Id == new Guid("356F3A71-1FB9-4E4D-B41B-F5F07D93A6CE") ||
                                feature.Alias == "Handheld Device Sync");
            ManageSyncSubscriptionList = permissions.Exists(feature => feature.Id == new Guid("D0090D76-4BDF-480B-AD27-6194909AB6B4") ||
                                feature.Alias == "Manage Sync Subscription List");
            EmarketingAdministration = permissions.Exists(feature => feature.Id == new Guid("69C2303B-96A1-4DE5-8D41-10E51E325F9F") ||
                                feature.Alias == "Emarketing Administration");
            EmarketingWebToLead = permissions.Exists(feature => feature.Id == new Guid("57D76BE8-5456-4669-8245-6C331524A558") ||
                                feature.Alias == "Emarketing Lead Capture" || feature.Alias == "Emarketing Web to Lead");
            EmarketingSendCampaign = permissions.Exists(feature => feature.Id == new Guid("B8D89BEA-5F9B-4306-BB74-A9C8704F15E0") ||
                                                    feature.Alias == "Emarketing Send");
            AutoAttachEmail = permissions.Exists(feature => feature.Id == new Guid("10FB265C-F622-4428-8F80-67E380811B73") ||
                                                    feature.Alias == "Contact Link Auto-attach");
            ActApi = permissions.Exists(feature => feature.Id == new Guid("D2722A8F-2D66-44F3-B859-02CBA8240156") ||
                                                    feature.Alias == "Web API Access");
        }
        public Act.Framework.Roles.Role Role { get; }
        /// <summary>
        /// AllowDelete and ExportToExcel have no setter and can only be set in the constructor, so
        /// SetDefaults and the reflection loop leave them alone.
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
