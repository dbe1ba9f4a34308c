using System;
using System.Runtime.Serialization;

namespace act.web.api.models.Utilities
{
    /// <summary>
    /// Culture snapshot sent to clients; DateFormat is declared known so the data contract
    /// serializer accepts the nested format.
    /// </summary>
    [Serializable]
    [KnownType(typeof(DateFormat))]
    [DataContract]
    public class Culture
    {
        [DataMember]
        public string DisplayName { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string NativeName { get; set; }
        [DataMember]
        public string ThreeLetterISOLanguageName { get; set; }
        [DataMember]
        public string TwoLetterISOLanguageName { get; set; }
        [DataMember]
        public DateFormat DateTimeFormat { get; set; }
    }
}
