/*
 * Turns NMEA text into an XmlDocument with one NMEA root: default items come first, then each
 * line's fields are mapped by a converter chosen from its sentence tag.
 */
using System.Xml;

namespace GPStoHTTP.Converters
{
    class NMEAText_Converter : NMEA_Converter
    {
        public XmlDocument Convert(string NMEA_text)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("NMEA");
            doc.AppendChild(root);
            new NMEA_DefaultData_Converter().Map(doc, root, new string[0]);
            // Splitting on a "\r\n" line end also yields empty lines; their first field is "", so
            // no converter is picked and they add nothing.
            foreach (string line in NMEA_text.Split('\r', '\n'))
            {
                string[] elements = line.Split(',');
                NMEASentence_Converter converter = elements[0] switch
                {
                    "$GPGGA" => new GPGGA_Converter(),
                    "$GPGSA" => new GPGSA_Converter(),
                    _ => null
                };
                converter?.Map(doc, root, elements);
            }
            return doc;
        }
    }
}
