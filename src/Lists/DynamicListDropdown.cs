/*
 * Flattens an SDK PickList into a name, an editable flag and the item values as strings.
 */
using Act.Framework.PickLists;
using System.Collections;
using System.Collections.Generic;

namespace act.web.api.models.Lists
{
    public class DynamicListDropdown
    {
        #region Constructors

        /// <summary>
        /// A null list gives an empty Items list and a null Name rather than an exception.
        /// </summary>
        public DynamicListDropdown(PickList list)
        {
            Items = new List<string>();
            if (list != null)
            {
                Name = list.Name;
                IsEditable = list.IsEditable;
                // Items is walked as a non-generic IEnumerable, and only PickListItem entries are
                // kept, with others skipped silently. Each value goes through ToString, so an item
                // whose Value is null throws.
                foreach (var s in (IEnumerable)list.Items)
                {
                    if (s is PickListItem item)
                    {
                        Items.Add(item.Value.ToString());
                    }
                }
            }
        }

        #endregion

        #region Public Properties

        public string Name { get; set; }

        public bool IsEditable { get; set; }

        public List<string> Items { get; set; }

        #endregion

    }
}
