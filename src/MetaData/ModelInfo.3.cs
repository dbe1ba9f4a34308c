/*
 * Builds, for one model type, a map from data column names to property paths. The static
 * constructor scans this assembly once for concrete types that IsGenericTypeOf matches against
 * ModelWithCustomFields<> and indexes them by simple type name. GetProperties then reflects over
 * that type's attributes, taking a custom-field column name from the attribute and other column
 * names from the upper-cased property name.
 */
using Act.Framework;
using Act.SDK.Mapping;
using Act.SDK.Mapping.Attributes;
using Act.SDK.Mapping.Extensions;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace act.web.api.models.Metadata
{
    /// <summary>
    /// This class provides property-to-column information
    /// </summary>
    public static class ModelInfo
    {
        private static readonly Dictionary<string, Type> modelTypes = new Dictionary<string, Type>();

        static ModelInfo()
        {
            var genericType = typeof(ModelWithCustomFields<>);

            var types = typeof(ModelInfo).Assembly.GetTypes();
            foreach (var type in types)
            {
                if (type.IsGenericTypeOf(genericType) && !type.IsAbstract && !type.IsInterface)
                {
                    // Keys are simple names without namespace, so two matching types sharing a
                    // name would make Add throw inside the type initializer.
                    modelTypes.Add(type.Name, type);
                }
            }
        }

        public static Dictionary<string, string> GetProperties(RecordType recordType)
        {
            // The enum name text is the lookup key and the comparison is case-sensitive, so only a
            // model class named exactly like the member is found.
            return GetProperties(recordType.ToString());
        }

        public static Dictionary<string, string> GetProperties(string modelName)
        {
            Dictionary<string, string> results = new Dictionary<string, string>();
            // An unknown model name yields an empty dictionary rather than null or an exception.
            if (!modelTypes.ContainsKey(modelName)) return results;

            var properties = modelTypes[modelName].GetProperties();
            try
            {
                foreach (PropertyInfo p in properties)
                {
                    var attributes = p.GetCustomAttributes();
                    // Each attribute adds one candidate entry, so a property with no attributes
                    // contributes nothing. For example, a custom-field map on Company with
                    // ChildPropertyName Name gives "company/name", while any other attribute on
                    // FirstName gives "FIRSTNAME" mapped to "firstName".
                    foreach (var attr in attributes)
                    {
                        string propertyName;
                        string columnName;
                        var customField = attr as CustomFieldMap;
                        if (customField != null)
                        {
                            propertyName = GetPropertyName(p.Name, customField.ChildPropertyName);
                            columnName = customField.CustomFieldName;
                        }
                        else
                        {
                            propertyName = GetPropertyName(p.Name, null);
                            columnName = p.Name.ToUpper();
                        }

                        // The first attribute to claim a column wins, so repeats are skipped
                        // instead of making Add throw.
                        if (!results.ContainsKey(columnName))
                        {
                            results.Add(columnName, propertyName);
                        }
                    }
                }

            }
            catch (Exception e)
            {
                // A failure mid-scan is printed, and the entries gathered so far are returned.
                Console.WriteLine(e);
                return results;
            }

            return results;
        }

        private static string GetPropertyName(string propertyName, string childPropertyName)
        {
            if (!string.IsNullOrWhiteSpace(childPropertyName))
            {
                return $"{FirstToLower(propertyName)}/{FirstToLower(childPropertyName)}";
            }

            return FirstToLower(propertyName);
        }

        private static string FirstToLower(string value) => char.ToLowerInvariant(value[0]) + value.Substring(1);
    }
}
