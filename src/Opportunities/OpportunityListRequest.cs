/*
 * Carries opportunity Guids; the list defaults to an empty array, so an omitted property leaves it
 * empty rather than null.
 */
using System;

namespace act.web.api.models.Opportunities
{
    public class OpportunityListRequest
    {
        public Guid[] Opportunities { get; set; } = Array.Empty<Guid>();
    }
}
