namespace act.web.api.models.Database
{
    /// <summary>
    /// Lock request body; a DelayUntilLock value of zero or below is not rejected here.
    /// </summary>
    public class LockRequest
    {
        public string Comments { get; set; }

        public int DelayUntilLock { get; set; }

        public LockRequestReason Reason { get; set; }
    }
}
