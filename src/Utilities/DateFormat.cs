using System;
using System.Runtime.Serialization;

namespace act.web.api.models.Utilities
{
	/// <summary>
    /// DateFormat mdel. 
    /// </summary> 
    [Serializable]
    [DataContract]
	public class DateFormat
	{
        //
		// Properties
		//
		#region Properties

        //
        // FullDateTimePattern 
        //
        [DataMember]
        public string FullDateTimePattern { get; set; }
        
        //
        // LongDatePattern 
        //
        [DataMember]
        public string LongDatePattern { get; set; }
        
        //
        // LongTimePattern 
        //
        [DataMember]
        public string LongTimePattern { get; set; }
        
        //
        // ShortDatePattern 
        //
        [DataMember]
        public string ShortDatePattern { get; set; }
        
        //
        // ShortTimePattern 
        //
        [DataMember]
        public string ShortTimePattern { get; set; }
        
        //
        // SortableDateTimePattern 
        //
        [DataMember]
        public string SortableDateTimePattern { get; set; }

        #endregion
	}
} 
