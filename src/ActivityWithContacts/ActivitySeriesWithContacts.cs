/*
 * Adds a NewContacts list to the activity series model, alongside the Contacts list it inherits,
 * and tags both lists in the class-level EnumerableHasElement attribute.
 */
using System.Collections.Generic;
using Act.SDK.Mapping;
using Act.SDK.Mapping.Attributes;
using Act.Framework.Activities;

namespace act.web.api.models.ActivityWithContacts
{
    [EnumerableHasElement(nameof(Contacts), nameof(NewContacts))]
    [FromSDKEntityAttribute(typeof(Activity))]
    public class ActivitySeriesWithContacts : Activities.ActivitySeries
    {
        [MappingIgnoreChild]
        public List<ActivityNewEmbeddedContact> NewContacts { get; set; }
    }
}
