/*
 * Reads each file named on the command line, converts its NMEA text to XML and writes that XML to
 * standard output, one line per file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using GPStoHTTP.Converters;

namespace GPStoHTTP
{
    class App : ISingleInstanceApp
    {
        static int Main(string[] args)
        {
            return new App().SignalExternalCommandLineArgs(args) ? 0 : 1;
        }

        public bool SignalExternalCommandLineArgs(IList<string> args)
        {
            NMEA_Converter converter = new NMEAText_Converter();
            foreach (string path in args)
            {
                Console.WriteLine(converter.Convert(File.ReadAllText(path)).OuterXml);
            }
            // Success depends only on whether any path was given, so the exit code is 1 with no
            // arguments.
            return args.Count > 0;
        }
    }
}
