using System;
using System.Runtime.Serialization;

namespace act.web.api.models.Utilities
{
	/// <summary>
    /// Culture mdel. 
    /// </summary> 
    [Serializable]
    [KnownType(typeof(DateFormat))]
    [DataContract]
	public class Culture
	{
        //
		// Properties
		//
		#region Properties

        //
        // A display name. 
        //
        [DataMember]
        public string DisplayName { get; set; }
        
        //
        // A name. 
        //
        [DataMember]
        public string Name { get; set; }
        
        //
        // A native name. 
        //
        [DataMember]
        public string NativeName { get; set; }
        
        //
        // ThreeLetterISO language name. 
        //
        [DataMember]
        public string ThreeLetterISOLanguageName { get; set; }
        
        //
        // TwoLetterISO language name. 
        //
        [DataMember]
        public string TwoLetterISOLanguageName { get; set; }

        //
        // DateTimeFormat model. 
        //
        [DataMember]
        public DateFormat DateTimeFormat { get; set; }

        #endregion
	}
} 
