/*
 * Request body for creating a drop-down pick list: its name, list type, options and initial items,
 * checked through DataAnnotations attributes.
 */
using Act.Framework.PickLists;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace act.web.api.models.MetaData.Picklists
{
    public class CreateDropDownList
    {
        public CreateDropDownList()
        {
            // Items starts as an empty list, so a body that omits Items still yields a list rather
            // than null.
            Items = new List<DropDownPickListItem>();
        }

        [Required]
        public string Name { get; set; }
        [Required]
        public PickListType Type { get; set; }
        public string Description { get; set; }
        public bool IsEditable { get; set; }
        public bool IsAutoInsert { get; set; }
        public List<DropDownPickListItem> Items { get; set; }
    }
}
