/*
 * Plain holder pairing the API version string with the SDK version string.
 */
namespace act.web.api.models
{    
    public class SystemInfo 
    {   	
        public string ApiVersion { get; set; }
        public string SdkVersion { get; set; } 
    }
}
