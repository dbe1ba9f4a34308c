using System;
using System.Runtime.Serialization;

namespace act.web.api.models.Utilities
{
    [Serializable]
    [DataContract]
    public class DateFormat
    {
        /// <summary>
        /// Pattern strings are passed through as given, not validated.
        /// </summary>
        [DataMember]
        public string FullDateTimePattern { get; set; }
        [DataMember]
        public string LongDatePattern { get; set; }
        [DataMember]
        public string LongTimePattern { get; set; }
        [DataMember]
        public string ShortDatePattern { get; set; }
        [DataMember]
        public string ShortTimePattern { get; set; }
        [DataMember]
        public string SortableDateTimePattern { get; set; }
    }
}
