namespace act.web.api.models.Utilities
{
    /// <summary>
    /// Paging description for list results; no relation between Skip, Top, Pages and Count is
    /// enforced here.
    /// </summary>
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
