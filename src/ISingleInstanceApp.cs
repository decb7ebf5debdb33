/*
 * Contract for handing command-line arguments to an application, reporting a boolean outcome.
 */
using System.Collections.Generic;

namespace GPStoHTTP
{
    public interface ISingleInstanceApp
    {
        bool SignalExternalCommandLineArgs(IList<string> args);
    }
}
