/*
 * Checks how LockResult reports a database lock and how a database list entry is written as XML.
 * Lock builds an exclusive restore lock whose effective time lies the given span from now, in UTC.
 */
using System;
using System.IO;
using System.Xml.Linq;
using System.Xml.Serialization;
using act.web.api.models.Database;
using Act.Framework;
using Act.Framework.ActDatabase;
using Xunit;

namespace act.web.api.models.Tests
{
    public class DatabaseTests
    {
        private static DatabaseLockInformation Lock(TimeSpan fromNow) => new DatabaseLockInformation
        {
            UserId = Guid.NewGuid(), UserName = "admin", LockType = DatabaseLockType.Exclusive, LockReason = DatabaseLockReason.Restore,
            LockIssuedDateTime = DateTime.UtcNow, LockEffectiveDateTime = DateTime.UtcNow + fromNow, Comments = "Restoring"
        };

        [Fact]
        public void LockStatusDescribesTheLock()
        {
            var info = Lock(new TimeSpan(1, 30, 30));
            var result = new LockResult(info);
            Assert.Equal(info.UserId, result.UserId);
            Assert.Equal("Exclusive", result.LockType);
            Assert.Equal(DatabaseLockReason.Restore, result.ReasonId);
            Assert.Equal("Restore", result.Reason);
            Assert.Equal(info.LockEffectiveDateTime, result.Effective);
            Assert.Equal(info.LockIssuedDateTime, result.Issued);
            Assert.Equal("Restoring", result.Comments);
            // The span to the effective time is measured later than Lock ran, so the seconds may
            // read 29 as well as 30.
            Assert.Matches("^1 hours 30 minutes (29|30) seconds$", result.ApplyLockIn);

            // With lock type None, only the user name and type come through. Reason, effective
            // time, countdown and comments are null even though a reason and comments were given.
            var none = new LockResult(new DatabaseLockInformation { UserName = "admin", LockReason = DatabaseLockReason.Restore, Comments = "x" });
            Assert.Equal("admin", none.Username);
            Assert.Equal("None", none.LockType);
            Assert.Null(none.ReasonId);
            Assert.Null(none.Reason);
            Assert.Null(none.Effective);
            Assert.Null(none.ApplyLockIn);
            Assert.Null(none.Comments);
        }

        [Fact]
        public void PastLockCountsUpAsPositiveParts()
        {
            // A lock that took effect in the past gives the same parts without a sign, and the
            // elapsed time can push the seconds up to 11.
            Assert.Matches("^2 hours 5 minutes (10|11) seconds$", new LockResult(Lock(-new TimeSpan(2, 5, 10))).ApplyLockIn);
        }

        [Fact]
        public void DatabaseListEntryIsWrittenAsXmlAttributes()
        {
            var writer = new StringWriter();
            new XmlSerializer(typeof(PadFile.ACTDatabase)).Serialize(writer,
                new PadFile.ACTDatabase { Name = "Sales", Host = "crm01", Location = "C:\\Data\\Sales.pad", Type = "SQL" });

            // Each field is written as a lower-case attribute of the single element, with no child
            // elements.
            var element = XElement.Parse(writer.ToString());
            Assert.Equal("Sales", (string)element.Attribute("name"));
            Assert.Equal("crm01", (string)element.Attribute("host"));
            Assert.Equal("C:\\Data\\Sales.pad", (string)element.Attribute("location"));
            Assert.Equal("SQL", (string)element.Attribute("type"));
            Assert.Empty(element.Elements());
        }
    }
}
