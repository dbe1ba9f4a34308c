using System;
using System.Runtime.Serialization;

namespace act.web.api.models.Utilities
{
    /// <summary>
    /// Version and culture information for the service; DateFormat is known because Culture nests
    /// it.
    /// </summary>
    [Serializable]
    [KnownType(typeof(DateFormat))]
    [DataContract]
    public class SystemInfo
    {
        [DataMember]
        public string ApiVersion { get; set; }
        [DataMember]
        public string SdkVersion { get; set; }
        [DataMember]
        public int Update { get; set; }
        [DataMember]
        public Culture Culture { get; set; }
    }
}
