/*
 * Copies the three dilution-of-precision fields, indexes 15 to 17, as items under the parent
 * element.
 */
using System;
using System.Xml;

namespace GPStoHTTP.Converters
{
    class GPGSA_Converter : NMEASentence_Converter
    {
        protected override void MapElements(XmlDocument doc, XmlElement parent, string[] elements)
        {
            parent.AppendChild(CreateItem(doc, "PDOP", elements[15]));
            parent.AppendChild(CreateItem(doc, "HDOP", elements[16]));
            // The last field carries the checksum, so "2.1*39" becomes "2.1".
            parent.AppendChild(CreateItem(doc, "VDOP", elements[17].Split('*')[0]));
        }
    }
}
