/*
 * Lists byte-backed lock request reasons, whose explicit values skip from 1 to 4.
 */
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;

namespace act.web.api.models.Database
{
  public enum LockRequestReason : byte
  {
    General = 0,
    Restore = 1,
    SchemaChanges = 4,
  }
}
