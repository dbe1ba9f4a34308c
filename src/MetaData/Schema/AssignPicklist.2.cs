using System;
using System.ComponentModel.DataAnnotations;

namespace act.web.api.models.MetaData.Schema
{
    /// <summary>
    /// The four flags are nullable so that Required can reject a request that leaves them out.
    /// </summary>
    public class AssignPicklist
    {
        public Guid? Id { get; set; }
        public string Name { get; set; }
        [Required]
        public bool? IsLimitToList { get; set; }
        [Required]
        public bool? IsMultiSelect { get; set; }
        [Required]
        public bool? IsTypeAhead { get; set; }
        [Required]
        public bool? ShowDescription { get; set; }
    }
}
