using Newtonsoft.Json;

namespace act.web.api.models.Database
{
    /// <summary>
    /// Timestamps are strings. Null fields are left out of JSON instead of being written as null.
    /// </summary>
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
