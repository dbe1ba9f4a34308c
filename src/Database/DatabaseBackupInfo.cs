/*
 * Describes one backup file. Submitted, Created and Message are left out of the JSON when null,
 * while FileName and IsUploaded are always written.
 */
using Newtonsoft.Json;

namespace act.web.api.models.Database
{
    public class DatabaseBackupInfo
    {
        public string FileName { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Submitted { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Created { get; set; }

        public bool IsUploaded { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Message { get; set; }
    }
}
