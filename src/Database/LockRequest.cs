/*
 * Request body for locking the database, with comments, a delay and a reason.
 */
namespace act.web.api.models.Database
{
    public class LockRequest
    {
        public string Comments { get; set; }
        public int    DelayUntilLock { get; set; }
        public LockRequestReason Reason { get; set; }
    }
}
