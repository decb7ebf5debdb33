/*
 * Maps GGA fields by fixed index onto child items of the parent element, built through CreateItem
 * from the base converter.
 */
using System.Xml;

namespace GPStoHTTP.Converters
{
    class GPGGA_Converter : NMEASentence_Converter
    {
        protected override void MapElements(XmlDocument doc, XmlElement parent, string[] elements)
        {
            parent.AppendChild(CreateItem(doc, "Quality", elements[6]));
            parent.AppendChild(CreateItem(doc, "UTCDateTime", elements[1]));
            // The hemisphere letter becomes a sign prefix: field 4 "01131.000" with field 5 "W"
            // yields "-01131.000", and any other letter leaves it unsigned.
            parent.AppendChild(CreateItem(doc, "Longitude", (elements[5] == "W" ? "-" : "") + elements[4]));
            parent.AppendChild(CreateItem(doc, "Latitude", (elements[3] == "S" ? "-" : "") + elements[2]));
            parent.AppendChild(CreateItem(doc, "Altitude", elements[9]));
            parent.AppendChild(CreateItem(doc, "PositionAge", elements[1]));
            parent.AppendChild(CreateItem(doc, "Geoid", elements[11]));
            // Index 13 needs at least fourteen fields, or the array access throws.
            parent.AppendChild(CreateItem(doc, "DGPSAgeAge", elements[13]));
            parent.AppendChild(CreateItem(doc, "UsedSatilites", elements[7]));
        }
    }
}
