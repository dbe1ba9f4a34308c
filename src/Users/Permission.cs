/*
 * Pairs a feature Guid with its alias; RequestPermissionManager matches entries on either one.
 */
using System;

namespace act.web.api.models.Users
{
    public class Permission
    {
        public Guid Id { get; set; }

        public string Alias { get; set; }
    }
}
