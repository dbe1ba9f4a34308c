/*
 * Stand-in for the host CRM framework (namespaces Act.Framework*), which is not rebuilt here. It
 * holds only the types and members that the models in src/ name, with no behaviour beyond holding
 * values; entity classes that the models name only in typeof(...) are empty.
 */
using System;
using System.Collections.Generic;
using Act.Framework.Roles;

namespace Act.Framework
{
    /// <summary>
    /// Groups the enums and data holders that the models name, each under its framework namespace.
    /// ActFramework creates one RoleManager, and that manager builds its five Role objects once,
    /// each keeping only the name passed in. DatabaseLockInformation pairs the lock type and reason
    /// enums with user and time fields. A PickList starts with an empty item list whose values are
    /// untyped objects.
    /// </summary>
    public enum RecordType
    {
        Business,
        Companies,
        Company,
        Group,
        Opportunity,
        Opportunity_Line
    }

    public enum DatabaseLockType
    {
        None,
        Exclusive
    }

    public enum DatabaseLockReason
    {
        General = 0,
        Restore = 1,
        SchemaChanges = 4
    }

    public class MutableEntityURL
    {
    }

    public class MutableEntityURLGroup
    {
    }

    public class ActFramework
    {
        public RoleManager Roles { get; } = new RoleManager();
    }
}

namespace Act.Framework.Roles
{
    public class Role
    {
        public Role(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    public class RoleManager
    {
        public Role Role_Browse { get; } = new Role("Browse");
        public Role Role_Restricted { get; } = new Role("Restricted");
        public Role Role_Standard { get; } = new Role("Standard");
        public Role Role_Manager { get; } = new Role("Manager");
        public Role Role_Administrator { get; } = new Role("Administrator");
    }
}

namespace Act.Framework.ActDatabase
{
    public class DatabaseLockInformation
    {
        public Guid UserId { get; set; }
        public string UserName { get; set; }
        public DatabaseLockType LockType { get; set; }
        public DatabaseLockReason LockReason { get; set; }
        public DateTime LockIssuedDateTime { get; set; }
        public DateTime LockEffectiveDateTime { get; set; }
        public string Comments { get; set; }
    }
}

namespace Act.Framework.PickLists
{
    public enum PickListType
    {
        Text,
        Number
    }

    public class PickList
    {
        public string Name { get; set; }
        public bool IsEditable { get; set; }
        public List<PickListItem> Items { get; set; } = new List<PickListItem>();
    }

    public class PickListItem
    {
        public object Value { get; set; }
    }
}

namespace Act.Framework.Database
{
    public enum FieldDataType
    {
        YesNo,
        Character,
        InitialCaps,
        Lowercase,
        Uppercase,
        Memo,
        Url,
        Number,
        Currency,
        Decimal,
        Date,
        Time,
        DateTime,
        AnnualEvent,
        Picture,
        Calculated,
        Email,
        Phone
    }
}

namespace Act.Framework.Opportunities
{
    public enum OpportunityStatus
    {
        Open,
        Won,
        Lost
    }

    public class Opportunity { }
    public class OpportunityProduct { }
    public class Product { }
    public class Process { }
    public class Stage { }
}

namespace Act.Framework.Activities
{
    public enum ActivityRecurDayType
    {
        DayOfWeek = 1,
        TypedDay = 2
    }

    public enum ActivityRecurModifier
    {
        None,
        First,
        Second,
        Third,
        Fourth,
        Last
    }

    public enum ActivityRecurPeriod
    {
        None,
        Daily,
        Weekly,
        Monthly,
        Yearly
    }

    public enum ActivityRecurTypedDay
    {
        Day = 1,
        Weekday = 2,
        WeekendDay = 3
    }

    public class Activity { }
    public class ActivityContact { }
    public class ActivityType { }
}

namespace Act.Framework.Histories
{
    public enum HistoryClearType
    {
        None,
        Completed,
        Attempted
    }

    public class History { }
    public class HistoryType { }
}

namespace Act.Framework.Users
{
    public enum Status
    {
        Active,
        Inactive
    }

    public class User { }
}

namespace Act.Framework.MutableEntities
{
    public enum AccessorType
    {
        User,
        Team
    }
}

namespace Act.Framework.MetaData
{
    public enum TableTypeNum
    {
        Primary,
        Secondary
    }

    public class Column
    {
        public class PickListInfo { }
    }

    public class Entity { }
    public class Table { }
}

namespace Act.Framework.Features
{
    public class Feature
    {
        public enum FeatureTypeNum
        {
            Standard,
            Custom
        }
    }
}

namespace Act.Framework.Notes { public class Note { } }
namespace Act.Framework.Contacts { public class Contact { } }
namespace Act.Framework.Companies { public class Company { } }
namespace Act.Framework.Groups { public class Group { } }
namespace Act.Framework.Phones
{
    public class Country { }
    public class Mask { }
}
namespace Act.Framework.SupplementalFiles { public class Attachment { } }
namespace Act.Framework.Teams { public class Team { } }
namespace Act.Framework.Lookups { public class Operator { } }
