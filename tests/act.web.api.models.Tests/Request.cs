using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Act.SDK.Mapping;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace act.web.api.models.Tests
{
    /// <summary>
    /// What the web API does with a model: read a request body, validate it, list what was sent,
    /// write the model back.
    /// </summary>
    internal static class Request
    {
        public static T Read<T>(string json) => JsonConvert.DeserializeObject<T>(json);

        public static List<string> Errors(object model)
        {
            var results = new List<ValidationResult>();
            Validator.TryValidateObject(model, new ValidationContext(model), results, validateAllProperties: true);
            return results.Select(r => r.ErrorMessage).ToList();
        }

        public static List<string> Sent(object model) => ((IDelta)model).ChangedProperties.ToList();

        public static JObject Write(object model) => JObject.Parse(JsonConvert.SerializeObject(model));
    }
}
