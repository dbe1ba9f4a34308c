/*
 * Paging figures as plain integers and a flag; nothing here derives Pages from Count or Top.
 */
namespace act.web.api.models.Utilities
{
    public class Pagination
    {
        public int Count { get; set; }
        public bool IsPaginated { get; set; }
        public int Pages { get; set; }
        public int Skip { get; set; }
        public int Top { get; set; }
        public int Rows { get; set; }
    }
}
