/*
 * Appends six fixed items under the parent element, each with the value "0".
 */
using System.Xml;

namespace GPStoHTTP.Converters
{
    class NMEA_DefaultData_Converter : NMEASentence_Converter
    {
        /// <summary>
        /// The elements array is never read, so the output is identical whatever fields arrive.
        /// </summary>
        protected override void MapElements(XmlDocument doc, XmlElement parent, string[] elements)
        {
            parent.AppendChild(CreateItem(doc, "AntennaHeight", "0"));
            parent.AppendChild(CreateItem(doc, "GPSSatUsed", "0"));
            parent.AppendChild(CreateItem(doc, "GLOSatUsed", "0"));
            parent.AppendChild(CreateItem(doc, "GalileoSatUsed", "0"));
            parent.AppendChild(CreateItem(doc, "BEIDOUSatUsed", "0"));
            parent.AppendChild(CreateItem(doc, "QZSSSatUsed", "0"));
        }
    }
}
