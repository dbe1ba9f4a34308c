using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Act.Framework.PickLists;

namespace act.web.api.models.MetaData.Picklists
{
    /// <summary>
    /// Request body for creating a drop-down list; Name and Type are checked by DataAnnotations
    /// validation.
    /// </summary>
    public class CreateDropDownList
    {
        public CreateDropDownList()
        {
            // Starts empty, so a request with no items gives an empty list rather than null unless
            // the JSON sets it to null.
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
