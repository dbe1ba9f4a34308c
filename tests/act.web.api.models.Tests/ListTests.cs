/*
 * Checks that a dropdown built from a pick list copies its name and editable flag and turns item
 * values into strings.
 */
using System.Collections.Generic;
using act.web.api.models.Lists;
using Act.Framework.PickLists;
using Xunit;

namespace act.web.api.models.Tests
{
    public class ListTests
    {
        [Fact]
        public void DropDownTakesNameFlagAndItemValues()
        {
            var list = new PickList
            {
                Name = "Region", IsEditable = true,
                Items = new List<PickListItem> { new PickListItem { Value = "North" }, null, new PickListItem { Value = 7 } }
            };
            var dropdown = new DynamicListDropdown(list);
            Assert.Equal("Region", dropdown.Name);
            Assert.True(dropdown.IsEditable);
            // The null item is skipped, and the number 7 becomes the text 7.
            Assert.Equal(new[] { "North", "7" }, dropdown.Items);

            // A null pick list gives no name, false and an empty item list, rather than throwing.
            var empty = new DynamicListDropdown(null);
            Assert.Null(empty.Name);
            Assert.False(empty.IsEditable);
            Assert.Empty(empty.Items);
        }
    }
}
