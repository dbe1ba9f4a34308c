/*
 * Minimal group form with ID and name, mapped from the SDK Group entity. The SDK type is fully
 * qualified because this namespace also declares a model named Group.
 */
using Act.Framework;
using Act.Framework.Groups;
using Act.SDK.Mapping;
using Act.SDK.Mapping.Attributes;
using Newtonsoft.Json;
using System;

namespace act.web.api.models.Groups
{
    [FromSDKEntity(typeof(Act.Framework.Groups.Group), "Groups", RecordType.Group)]
    public class EmbeddedGroup
    {
        [DirectMapProperty("ID", PropertyMode.ReadOnly)]
        [JsonConverter(typeof(EmptyStringGuidConverter))]
        public Guid ID { get; set; }

        [DirectMapProperty("Name", PropertyMode.Read)]
        public string Name { get; set; }
    }
}
