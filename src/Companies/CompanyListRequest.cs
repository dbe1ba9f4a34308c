/*
 * Request body of company IDs, empty rather than null when the field is omitted.
 */
using System;

namespace act.web.api.models.Companies
{
    public class CompanyListRequest
    {
        public Guid[] Companies { get; set; } = Array.Empty<Guid>();
    }
}
