/*
 * Tests how RequestPermissionManager turns a role name and a permission list into a Role from
 * Framework.Roles and a set of permission flags. Role names and permission aliases must match
 * exactly, including case. A permission can be named by Alias or by Id. What a listed permission
 * grants depends on the role: Standard gets what is listed, Browse ignores a listed delete, and
 * Administrator and Manager get flags with no list at all.
 */
using System;
using System.Collections.Generic;
using act.web.api.models.Users;
using Act.Framework;
using Xunit;
using static act.web.api.models.Tests.Request;

namespace act.web.api.models.Tests
{
    public class UserTests
    {
        /// <summary>
        /// Roles are compared with Assert.Same, so the manager has to hand back this framework's
        /// own role objects.
        /// </summary>
        private static readonly ActFramework Framework = new ActFramework();
        /// <summary>
        /// Sent as a permission Id rather than an Alias; the test shows it sets the ExportToExcel
        /// flag.
        /// </summary>
        private static readonly Guid ExportToExcel = new Guid("492B52DA-CEB8-493B-A90B-FD5C5D7A5468");

        [Fact]
        public void RolePermissionsFollowTheRole()
        {
            // Two permissions named by alias and one by Id; SyncHandhelds is not listed, so it
            // stays false for Standard.
            var user = Read<NewUser>("{'RoleName':'Standard','Permissions':[{'Alias':'Delete records'},{'Id':'" + ExportToExcel + "'},{'Alias':'Web API Access'}]}");
            var standard = new RequestPermissionManager(user.RoleName, user.Permissions, Framework);
            Assert.Same(Framework.Roles.Role_Standard, standard.Role);
            Assert.True(standard.AllowDelete);
            Assert.True(standard.ExportToExcel);
            Assert.True(standard.ActApi);
            Assert.False(standard.SyncHandhelds);

            // A null list is accepted for Administrator, unlike Standard, and every flag checked
            // below is still set.
            var admin = new RequestPermissionManager("Administrator", null, Framework);
            Assert.Same(Framework.Roles.Role_Administrator, admin.Role);
            Assert.True(admin.AllowDelete && admin.ExportToExcel && admin.SubscriberDatabaseAdministrator && admin.UseAccountingLink
                && admin.SyncHandhelds && admin.ManageSyncSubscriptionList && admin.EmarketingAdministration && admin.EmarketingWebToLead
                && admin.EmarketingSendCampaign && admin.AutoAttachEmail && admin.ActApi);

            // Browse keeps AllowDelete false even when "Delete records" is listed.
            var browse = new RequestPermissionManager("Browse", new List<Permission> { new Permission { Alias = "Delete records" } }, Framework);
            Assert.Same(Framework.Roles.Role_Browse, browse.Role);
            Assert.False(browse.AllowDelete);
            Assert.Same(Framework.Roles.Role_Restricted, new RequestPermissionManager("Restricted", null, Framework).Role);
        }

        [Fact]
        public void EmptyPermissionListsGiveOnlyTheManagerItsFlags()
        {
            var none = new List<Permission>();
            // With an empty list Manager still has delete and export but not ActApi, so API access
            // must be listed even for this role.
            var manager = new RequestPermissionManager("Manager", none, Framework);
            Assert.Same(Framework.Roles.Role_Manager, manager.Role);
            Assert.True(manager.AllowDelete && manager.ExportToExcel);
            Assert.False(manager.ActApi);

            // Standard with an empty list gets none of the three flags.
            var standard = new RequestPermissionManager("Standard", none, Framework);
            Assert.False(standard.AllowDelete || standard.ExportToExcel || standard.ActApi);
        }

        [Fact]
        public void RoleNamesAndAliasesMatchExactly()
        {
            // A lower-case role name matches no role: Role is null and the listed alias grants
            // nothing, with no exception.
            var lower = new RequestPermissionManager("standard", new List<Permission> { new Permission { Alias = "Delete records" } }, Framework);
            Assert.Null(lower.Role);
            Assert.False(lower.AllowDelete);

            // The alias differs only in case and grants nothing.
            var alias = new RequestPermissionManager("Standard", new List<Permission> { new Permission { Alias = "delete records" } }, Framework);
            Assert.False(alias.AllowDelete);
            // Standard with a null list throws, so callers must send an empty list to mean no
            // permissions.
            Assert.Throws<NullReferenceException>(() => new RequestPermissionManager("Standard", null, Framework));
        }

        [Fact]
        public void PlaceholderDatesReadAsNull()
        {
            // DateTime.MinValue reads back as null through the property.
            Assert.Null(new UserInfo { LastLogOnDate = DateTime.MinValue }.LastLogOnDate);
            // The largest DateTime value, sent as text, also reads as null.
            Assert.Null(Read<UserInfo>("{'LastLogOnDate':'9999-12-31T23:59:59.9999999'}").LastLogOnDate);
            var logOn = new DateTime(2027, 1, 4);
            // Any other date is kept as given.
            Assert.Equal(logOn, new UserInfo { LastLogOnDate = logOn }.LastLogOnDate);
            Assert.Null(new Notes.Note { Edited = DateTime.MaxValue }.Edited);
            // The key is written with a JSON null value (an absent key would make ToObject throw),
            // so a MinValue date reaches clients as null.
            Assert.Null(Write(new Notes.Note { Edited = DateTime.MinValue })["Edited"].ToObject<DateTime?>());
        }
    }
}
