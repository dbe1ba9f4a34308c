/*
 * Reads a JSON request body on standard input, deserializes it into the model named by the one
 * argument (the class name after act.web.api.models., e.g. Activities.ActivitySeries), validates
 * it, prints the sent properties of a change-tracking model and writes the model back as JSON.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Act.SDK.Mapping;
using act.web.api.models.MetaData;
using Newtonsoft.Json;

namespace act.web.api.models.Example
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            var type = args.Length == 1 ? typeof(ModelInfo).Assembly.GetType("act.web.api.models." + args[0]) : null;
            if (type == null)
            {
                Console.Error.WriteLine("usage: example <model, e.g. Activities.ActivitySeries> < body.json");
                return 2;
            }

            var model = JsonConvert.DeserializeObject(Console.In.ReadToEnd(), type);

            var errors = new List<ValidationResult>();
            Validator.TryValidateObject(model, new ValidationContext(model), errors, validateAllProperties: true);
            Console.WriteLine("Validation errors: " + errors.Count);
            foreach (var error in errors)
                Console.WriteLine("  " + error.ErrorMessage);

            if (model is IDelta delta)
                Console.WriteLine("Sent properties: " + string.Join(", ", delta.ChangedProperties));

            Console.WriteLine(JsonConvert.SerializeObject(model, Formatting.Indented));
            return 0;
        }
    }
}
