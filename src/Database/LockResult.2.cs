using System;
using Act.Framework;
using Act.Framework.ActDatabase;

namespace act.web.api.models.Database
{
    /// <summary>
    /// Snapshot of a database lock. When LockType is None, only the user and type fields are filled
    /// and the rest stay null.
    /// </summary>
    public class LockResult
    {
        public LockResult(DatabaseLockInformation lockInfo)
        {
            UserId = lockInfo.UserId;
            Username = lockInfo.UserName;
            LockTypeId = lockInfo.LockType;
            LockType = lockInfo.LockType.ToString();

            if (lockInfo.LockType == DatabaseLockType.None)
                return;

            ReasonId = lockInfo.LockReason;
            Reason = ReasonId.ToString();
            Issued = lockInfo.LockIssuedDateTime;
            Effective = lockInfo.LockEffectiveDateTime;

            // Uses UtcNow, so LockEffectiveDateTime is expected to be in UTC; otherwise the
            // countdown is off by the UTC offset.
            TimeSpan remaining = lockInfo.LockEffectiveDateTime - DateTime.UtcNow;
            // Absolute values make a lock already in effect read the same as one still pending.
            // For example, remaining of 1:30:15 or -1:30:15 both give "1 hours 30 minutes 15
            // seconds".
            ApplyLockIn = string.Format("{0} hours {1} minutes {2} seconds",
                Math.Abs((int)remaining.TotalHours),
                Math.Abs(remaining.Minutes),
                Math.Abs(remaining.Seconds));
            Comments = lockInfo.Comments;
        }

        public Guid? UserId { get; set; }

        public string Username { get; set; }

        public DatabaseLockType LockTypeId { get; set; }

        public string LockType { get; set; }

        public DatabaseLockReason? ReasonId { get; set; }

        public string Reason { get; set; }

        public DateTime? Issued { get; set; }

        public DateTime? Effective { get; set; }

        public string ApplyLockIn { get; set; }

        public string Comments { get; set; }
    }
}
