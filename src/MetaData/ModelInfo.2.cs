using System;
using System.Collections.Generic;
using System.Reflection;
using Act.SDK.Mapping;
using Act.SDK.Mapping.Attributes;
using Act.SDK.Mapping.Extensions;

namespace act.web.api.models.MetaData
{
    /// <summary>
    /// Finds models by class name for the property lookup; the list is built once when the class is
    /// first used.
    /// </summary>
    public static class ModelInfo
    {
        private static readonly Dictionary<string, Type> modelTypes = new Dictionary<string, Type>();

        static ModelInfo()
        {
            Type mwcf = typeof(ModelWithCustomFields<>);

            var types = typeof(ModelInfo).Assembly.GetTypes();

            // Only concrete ModelWithCustomFields types count; two with the same class name would
            // make Add throw in the static constructor.
            foreach (var type in types)
                if (type.IsGenericTypeOf(mwcf) && !type.IsAbstract && !type.IsInterface)
                    modelTypes.Add(type.Name, type);
        }

        /// <summary>
        /// These names start with an acronym, so the whole acronym is lowercased ("AMAScore" -&gt;
        /// "amaScore"); others lower only the first letter ("ProductTotal" -&gt; "productTotal").
        /// An empty string would throw on value[0].
        /// </summary>
        private static string FirstToLower(string value)
        {
            switch (value)
            {
                case "AMAScore":
                    return "amaScore";
                case "AEMOptOut":
                    return "aemOptOut";
                case "AEMBounceBack":
                    return "aemBounceBack";
                default:
                    return char.ToLowerInvariant(value[0]) + value.Substring(1);
            }
        }

        public static Dictionary<string, string> GetProperties(Act.Framework.RecordType recordType)
        {
            return GetProperties(recordType.ToString());
        }

        public static Dictionary<string, string> GetProperties(string modelName)
        {
            // The name product_service is looked up as the OpportunityProduct model.
            if (modelName == "product_service")
                modelName = "OpportunityProduct";

            var results = new Dictionary<string, string>();

            // An unknown model name gives an empty dictionary, not an error.
            if (!modelTypes.ContainsKey(modelName))
                return results;

            var properties = modelTypes[modelName].GetProperties();

            try
            {
                foreach (var prop in properties)
                    foreach (var attr in prop.GetCustomAttributes())
                    {
                        string propertyName;
                        string customFieldName;
                       
                        // Every attribute on a property is handled, not only mapping ones, so a
                        // property with several attributes is visited more than once.
                        if (attr is CustomFieldMap cfm) // this one has two props i.e. /link/fieldname
                        {
                            propertyName = GetPropertyName(prop.Name, cfm.ChildPropertyName);
                            customFieldName = cfm.CustomFieldName;
                        }
                        else // this one has one prop i.e. /name
                        {
                            propertyName = GetPropertyName(prop.Name, null);
                            // Without a CustomFieldMap the key is the upper-cased property name,
                            // e.g. RecordManager -> RECORDMANAGER, which the switch below renames.
                            customFieldName = prop.Name.ToUpper(); //attr defaults to prop name
                        }

                        switch (customFieldName)
                        {
                            case "EDITUSERNAME":
                                customFieldName = "LAST_EDITED_BY";
                                break;
                            case "MANAGERUSERNAME":
                                customFieldName = "RECORD_CREATOR";
                                break;
                            case "RECORDMANAGER":
                                customFieldName = "RECORD_MANAGER";
                                break;
                        }

                        // The first property found for a key wins; later duplicates are dropped.
                        if (!results.ContainsKey(customFieldName))
                            results.Add(customFieldName, propertyName);
                    }
            }
            catch (Exception ex)
            {
                // On failure the lookup so far is returned, not thrown.
                Console.WriteLine(ex);
            }

            return results;
        }

        private static string GetPropertyName(string propertyName, string childPropertyName)
        {
            // A child name gives a path such as "link/fieldName"; otherwise just the lowered name.
            if (!string.IsNullOrWhiteSpace(childPropertyName))
                return FirstToLower(propertyName) + "/" + FirstToLower(childPropertyName);

            return FirstToLower(propertyName);
        }
    }
}
