/*
 * Turns SDK database lock information into a response object. The constructor always copies the
 * user and the lock type. The reason, issue and effective times, countdown text and comments are
 * filled only when the lock type is not None; otherwise they stay null.
 */
using Act.Framework.ActDatabase;
using System;

namespace act.web.api.models.Database
{
    public class LockResult 
    {
        
        public LockResult(DatabaseLockInformation lockInfo)
        {
            UserId = lockInfo.UserId;
            Username = lockInfo.UserName;
            LockTypeId = lockInfo.LockType;
            LockType = lockInfo.LockType.ToString();

            if (lockInfo.LockType != Act.Framework.DatabaseLockType.None) {
                ReasonId = lockInfo.LockReason;
                Reason = ReasonId.ToString();
                Issued = lockInfo.LockIssuedDateTime;
                Effective = lockInfo.LockEffectiveDateTime;

                // ts is the effective time minus the current UTC time, and each part is made
                // positive. A lock 90 minutes 30 seconds ahead gives "1 hours 30 minutes 30
                // seconds", and the same span in the past prints the same text.
                TimeSpan ts = lockInfo.LockEffectiveDateTime - System.DateTime.UtcNow;
                ApplyLockIn = String.Format("{0} hours {1} minutes {2} seconds", Math.Abs((int)ts.TotalHours), Math.Abs(ts.Minutes), Math.Abs(ts.Seconds));

                Comments = lockInfo.Comments;
            }
           
        }
        
        public Nullable<Guid> UserId { get; set; }

        public string Username { get; set; }

        public Act.Framework.DatabaseLockType LockTypeId { get; set; }
        
        public string LockType { get; set; }
        
        public Nullable<Act.Framework.DatabaseLockReason> ReasonId { get; set; }
        
        public string Reason { get; set; }
        
        public Nullable<DateTime> Issued { get; set; }
        
        public Nullable<DateTime> Effective { get; set; }

        public string ApplyLockIn { get; set; }

        public string Comments { get; set; }
    }
}
