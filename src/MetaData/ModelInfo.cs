/*
 * Builds, for a named model class, a map from query field keys to lower-camel property paths for
 * the query builder. A static constructor scans this assembly once and registers every concrete
 * class that passes IsGenericTypeOf against ModelWithCustomFields<>, keyed by its simple class
 * name. GetProperties looks the class up, reads its public properties and their attributes, and
 * turns each one into a key and a name through GetPropertyName and FirstToLower.
 */
using Act.SDK.Mapping;
using Act.SDK.Mapping.Attributes;
using Act.SDK.Mapping.Extensions;
using Act.Framework;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace act.web.api.models.MetaData
{
   public static class ModelInfo
   {
      #region Constructor

      /// <summary>
      /// This runs once before first use. If two registered classes share a simple name, Add throws
      /// and the type fails to initialize.
      /// </summary>
      static ModelInfo()
      {
         modelTypes = new Dictionary<string, Type>();
         var modelBaseType = typeof(ModelWithCustomFields<>);
         var assembly = typeof(ModelInfo).Assembly;
         foreach (var type in assembly.GetTypes())
         {
            if (type.IsGenericTypeOf(modelBaseType) && !type.IsAbstract && !type.IsInterface)
               modelTypes.Add(type.Name, type);
         }
      }

      #endregion Constructor
      #region Methods

      // Because .NET apparently can't do this one word, one conversion method, we need a custom
      // method to deal with some special, unique cases.
      private static string FirstToLower(string value)
      {
         // In the default branch ActualCloseDate becomes actualCloseDate; without these cases
         // AMAScore would become aMAScore.
         switch (value)
         {
            // These names keep their leading acronym in lower case; don't change them
            // to fit some convention.
            case "AMAScore":
               return "amaScore";
            case "AEMOptOut":
               return "aemOptOut";
            case "AEMBounceBack":
               return "aemBounceBack";
            // no special handling
            default:
               return $"{Char.ToLowerInvariant(value[0])}{value.Substring(1)}";
         }
      }

      public static Dictionary<string, string> GetProperties(RecordType recordType)
      {
         // Uses the enum member name, so only a class with exactly that name, case included, is
         // found.
         return GetProperties(recordType.ToString());
      }

      /// <summary>
      /// This function will read all of the attributes from the response model
      /// and return a dictionary English to Query Translation of all the fields
      /// including custom fields. For use in our query builder.
      /// </summary>
      /// <param name="modelName"></param>
      /// <returns></returns>
      public static Dictionary<string, string> GetProperties(string modelName)
      {
         if (modelName == "product_service")
            modelName = "OpportunityProduct";
         var results = new Dictionary<string, string>();
         // An unknown name yields an empty dictionary.
         if (!modelTypes.ContainsKey(modelName))
            return results;
         var propertyInfos = modelTypes[modelName].GetProperties();
         try
         {
            foreach (var propertyInfo in propertyInfos)
            {
               var attributes = propertyInfo.GetCustomAttributes();
               // Each attribute proposes an entry. Manager carries MappingIgnoreChild and
               // Obsolete, so it proposes MANAGER twice. Properties without attributes add
               // nothing.
               foreach (var attribute in attributes)
               {
                  string name, key;
                  if (attribute is CustomFieldMap map)
                  {
                     name = GetPropertyName(propertyInfo.Name, map.ChildPropertyName);
                     key = map.CustomFieldName;
                  }
                  else
                  {
                     name = GetPropertyName(propertyInfo.Name, null);
                     // Any other attribute, even a JSON one, keys the entry by the upper-cased
                     // property name; for example, Stages gives STAGES mapped to stages.
                     key = propertyInfo.Name.ToUpper();
                     // can't find a better way to do this.
                  }
                  switch (key)
                  {
                     case "EDITUSERNAME":
                        key = "LAST_EDITED_BY";
                        break;
                     case "MANAGERUSERNAME":
                        key = "RECORD_CREATOR";
                        break;
                     case "RECORDMANAGER":
                        key = "RECORD_MANAGER";
                        break;

                  }

                  // The first entry for each key wins, and Type.GetProperties does not promise a
                  // fixed order.
                  if (!results.ContainsKey(key))
                     results.Add(key, name);
               }
            }
         }
         catch (Exception ex)
         {
            // Any exception ends the scan, but the entries gathered so far are still returned.
            Console.WriteLine(ex);
         }
         return results;
      }

      private static string GetPropertyName(string propertyName, string childPropertyName)
      {
         // A child name follows a slash, so a property Owner with child Name yields owner/name.
         var convertedPropertyName = FirstToLower(propertyName);
         return String.IsNullOrWhiteSpace(childPropertyName) ? convertedPropertyName :
            $"{convertedPropertyName}/{FirstToLower(childPropertyName)}";
      }
      #endregion Methods
      #region Properties

      private static readonly Dictionary<string, Type> modelTypes;

      #endregion
   }
}
