/*
 * Checks the text converter and the command-line path against one sample holding a GGA, a GSA and
 * an RMC sentence.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using GPStoHTTP.Converters;
using Xunit;

namespace GPStoHTTP
{
    public class GPStoHTTP_Tests
    {
        const string NMEA_text = "$GPGGA,123519,4807.038,S,01131.000,W,4,08,0.9,545.4,M,46.9,M,1.5,0031*47\r\n"
            + "$GPGSA,A,3,04,05,,09,12,,,24,,,,,2.5,1.3,2.1*39\r\n$GPRMC,123519,A,4807.038,N*6A\r\n";

        [Fact]
        public void Convert_maps_defaults_GGA_and_GSA_and_skips_other_sentences()
        {
            XmlElement root = new NMEAText_Converter().Convert(NMEA_text).DocumentElement;
            // Children must appear in this order: the default items, then the GGA items, then the
            // GSA items; the RMC line adds nothing.
            Assert.Equal("AntennaHeight=0 GPSSatUsed=0 GLOSatUsed=0 GalileoSatUsed=0 BEIDOUSatUsed=0 QZSSSatUsed=0 Quality=4 UTCDateTime=123519 "
                + "Longitude=-01131.000 Latitude=-4807.038 Altitude=545.4 PositionAge=123519 Geoid=46.9 DGPSAgeAge=1.5 UsedSatilites=08 PDOP=2.5 HDOP=1.3 VDOP=2.1",
                string.Join(" ", root.ChildNodes.Cast<XmlNode>().Select(item => item.Name + "=" + item.InnerText)));
        }

        [Fact]
        public void App_writes_the_record_of_each_file_and_tells_whether_there_was_one()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, NMEA_text);
            StringWriter output = new StringWriter();
            // Console output is redirected so the printed XML can be compared; the expected text
            // is the converter's own OuterXml plus one newline.
            Console.SetOut(output);
            Assert.True(new App().SignalExternalCommandLineArgs(new string[] { path }));
            Assert.Equal(new NMEAText_Converter().Convert(NMEA_text).OuterXml + Environment.NewLine, output.ToString());
            File.Delete(path);
            // With no paths, nothing is printed and the method returns false.
            Assert.False(new App().SignalExternalCommandLineArgs(new string[0]));
        }
    }
}
