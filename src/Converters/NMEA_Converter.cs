/*
 * Contract that turns a block of NMEA text into an XmlDocument.
 */
using System;
using System.Xml;

namespace GPStoHTTP.Converters
{
    interface NMEA_Converter
    {
        XmlDocument Convert(string NMEA_text);
    }
}
