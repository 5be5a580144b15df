/*
 * Describes, for XmlSerializer, a configuration root whose appSettings element holds repeated add
 * elements carrying key and value attributes.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace FensaRa.Licensing
{
    [XmlRoot("configuration")]
    public class DistributorConfiguration
    {
        [XmlElement("appSettings")]
        public AppSettings AppSettings { get; set; }
    }

    public class AppSettings
    {
        /// <summary>
        /// Repeated add elements, with no wrapper element, map directly into this list.
        /// </summary>
        [XmlElement("add")]
        public List<AddElement> Adds { get; set; }
    }

    public class AddElement
    {
        [XmlAttribute("key")]
        public string Key { get; set; }

        [XmlAttribute("value")]
        public string Value { get; set; }
    }
}
