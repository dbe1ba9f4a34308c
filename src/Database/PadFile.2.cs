using System.Xml.Serialization;

namespace act.web.api.models.Database
{
    /// <summary>
    /// Container class only; the nested ACTDatabase holds the fields, which are read from XML
    /// attributes.
    /// </summary>
    public class PadFile
    {
        public class ACTDatabase
        {
            /// <summary>
            /// These attribute names are lowercase, so XML using any other casing will not bind.
            /// </summary>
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
