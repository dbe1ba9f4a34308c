using System;
using System.Runtime.Serialization;

namespace act.web.api.models.Utilities
{
	/// <summary>
    /// System information.
    /// </summary> 
    [Serializable]
    [KnownType(typeof(DateFormat))]
    [DataContract]
	public class SystemInfo
	{
        //
		// Properties
		//
		#region Properties

        //
        // The API version.
        //
        [DataMember] 
        public string ApiVersion { get; set; }
        
        //
        // The SDK version.
        //
        [DataMember]
        public string SdkVersion { get; set; }
        
        //
        // The server update.
        //
        [DataMember]
        public int Update { get; set; }

        //
        // The Culture Information
        //
        [DataMember]
        public Culture Culture { get; set; }
        #endregion
	}
} 
