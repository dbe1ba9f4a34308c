/*
 * Checks that model types survive a JSON round trip and serialize in the expected shape, and that
 * constructors leave collections and nested objects ready to use. The first test finds models by
 * reflection and compares text before and after a deserialize, then spot-checks a few hand-built
 * models through Request.Write. The second test reads bodies with Request.Read or builds models
 * directly, then inspects their defaults.
 */
using System;
using System.Linq;
using act.web.api.models.Calendar;
using act.web.api.models.Companies;
using act.web.api.models.Contacts;
using act.web.api.models.Database;
using act.web.api.models.MetaData;
using act.web.api.models.Opportunities;
using act.web.api.models.Preferences;
using act.web.api.models.Tasks;
using act.web.api.models.Users;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;
using static act.web.api.models.Tests.Request;

namespace act.web.api.models.Tests
{
    public class ResponseShapeTests
    {
        /// <summary>
        /// Matched against the fifth dot-separated segment of a type's namespace, so
        /// act.web.api.models.Tasks gives index 4 = "Tasks"; a shorter namespace gives null from
        /// ElementAtOrDefault and is skipped.
        /// </summary>
        private static readonly string[] Areas = { "Calendar", "Configuration", "Geographics", "Preferences", "Analytics", "Tasks",
            "Teams", "Users", "Database", "SupplementalFiles", "Lists", "MetaData", "WebHooks" };

        [Fact]
        public void PlainModelsRoundTripThroughJson()
        {
            // Activator.CreateInstance below needs a parameterless constructor, so only public,
            // concrete, non-generic classes that have one are taken.
            var models = typeof(ModelInfo).Assembly.GetTypes().Where(t => t.IsClass && t.IsPublic && !t.IsAbstract && !t.IsGenericType
                && t.GetConstructor(Type.EmptyTypes) != null && Areas.Contains(t.Namespace.Split('.').ElementAtOrDefault(4))).ToList();
            // A filter that matches few types fails here instead of letting the loop pass with
            // little to check.
            Assert.True(models.Count > 80);
            foreach (var type in models)
            {
                var json = JsonConvert.SerializeObject(Activator.CreateInstance(type));
                // A property that does not read back to the value it was written with changes the
                // second serialization, so any such property fails the test.
                Assert.Equal(json, JsonConvert.SerializeObject(JsonConvert.DeserializeObject(json, type)));
            }

            // An anonymous wrapper puts several models in one JObject, so each shape is checked
            // under its own key.
            var shapes = Write(new { Item = new ScheduledItems { RecordType = CalendarRecordTypes.History }, Backup = new DatabaseBackupInfo { FileName = "a.zip" },
                Stage = new Stage(), Web = new WebInfo(), Access = new AccessLevel { Type = AccessTypes.Public } });
            Assert.Equal("History", (string)shapes["Item"]["RecordType"]);
            Assert.Equal("Public", (string)shapes["Access"]["Type"]);
            // Exactly these two properties are written, in this order.
            Assert.Equal(new[] { "FileName", "IsUploaded" }, ((JObject)shapes["Backup"]).Properties().Select(p => p.Name));
            // The JObject indexer returns C# null only for an absent key, so Process and
            // MutableEntityURLGroup are left out of the JSON entirely.
            Assert.Null(shapes["Stage"]["Process"]);
            Assert.Null(shapes["Web"]["MutableEntityURLGroup"]);
        }

        [Fact]
        public void ConstructorDefaults()
        {
            var clear = Read<TaskClearRequest>("{'Result':{'Name':'Done'}}");
            Assert.Equal("Done", clear.Result.Name);
            // History was not in the body, so this true comes from the constructor, not from the
            // request.
            Assert.True(clear.History.IncludeDetailsToHistory);

            var preferences = new TaskDefaultPreferences();
            Assert.Equal((2, -1, 5), (preferences.Priority, preferences.Reminder, preferences.Duration));
            Assert.Empty(preferences.TaskDropDownFields);
            Assert.Empty(new Process().Stages);
            Assert.Empty(new AccessLevel().Accessors);
            Assert.Empty(new WebInfo().HyperLinks);
            // Reading "{}" leaves the empty lists made by the constructor rather than null.
            Assert.Empty(Read<CompanyListRequest>("{}").Companies);
            Assert.Empty(Read<OpportunityListRequest>("{}").Opportunities);
        }
    }
}
