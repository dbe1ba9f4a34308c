/*
 * Only the nested ACTDatabase class carries data, and XmlSerializer writes its four properties as
 * the XML attributes name, host, location and type.
 */
using System.Xml.Serialization;

namespace act.web.api.models.Database
{
    public class PadFile
    {
        public PadFile()
        {
        }


        public class ACTDatabase
         {
            [XmlAttribute("name")]
            public string Name { get; set; }

            [XmlAttribute("host")]
            public string Host { get; set; }

            [XmlAttribute("location")]
            public string Location { get; set; }

            [XmlAttribute("type")]
            public string Type { get; set; }
         }
    }
}
