// Stand-in for the ERP framework's data tracing switches. Each is read from the program's configuration file
// (system.diagnostics/switches) and is off when none is set.
namespace Ice.Diagnostics {
    public static class DataTracer {
        public static readonly System.Diagnostics.TraceSwitch TraceDataSetsSwitch = new System.Diagnostics.TraceSwitch("TraceDataSets", "How much of a data set a trace holds");

        public static bool TraceVerbose { get; set; } = new System.Diagnostics.BooleanSwitch("TraceVerbose", "Trace each call's parameters").Enabled;

        public static bool ReturnDataVerbose { get; set; } = new System.Diagnostics.BooleanSwitch("ReturnDataVerbose", "Trace each call's returned data").Enabled;
    }
}
