/*
 * Groups salutation and name-affix settings. Salutation entries are code-to-flag pairs, name-affix
 * entries carry an ID, a name and string items, and AutoShowDialog is a single flag.
 */
using Act.SDK.Mapping;
using System;
using System.Collections.Generic;

namespace act.web.api.models.Preferences
{
    public class SalutationNamePreferences
    {
        public IEnumerable<NameAffixSetting> NameAffixSettings { get; set; }
        public IEnumerable<SalutationSetting> SalutationSettings { get; set; }

        public bool AutoShowDialog { get; set; }
    }

    public class SalutationSetting
    {
        public string Code { get; set; }
        public bool Value { get; set; }
    }


    public class NameAffixSetting
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public IEnumerable<string> Items { get; set; }
    }
}
