/*
 * Checks that a call that cannot reach the service is tried once plus OperationRetryCount more
 * times and then fails to the caller, and that with TraceVerbose on, its parameter is traced.
 */
using System.Net;
using System.Net.Sockets;
using Xunit;

public class ChannelTests {
    [Fact]
    public void TransportFailuresAreRetriedThenReachTheCallerAndTheCallIsTraced() {
        // Port 0 lets the system pick a free port; each accepted connection is closed at once, so
        // every HTTP request fails in transport.
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int connections = 0;
        System.Threading.Tasks.Task.Run(() => {
            while (true) {
                TcpClient client = listener.AcceptTcpClient();
                System.Threading.Interlocked.Increment(ref connections);
                client.Close();
            }
        });
        string url = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/USState";
        Erp.Proxy.BO.USStateImpl states = new Erp.Proxy.BO.USStateImpl(new System.ServiceModel.BasicHttpBinding(), new System.Uri(url)) { OperationRetryCount = 2 };
        System.IO.StringWriter trace = new System.IO.StringWriter();
        System.Diagnostics.TextWriterTraceListener traceListener = new System.Diagnostics.TextWriterTraceListener(trace);
        System.Diagnostics.Trace.Listeners.Add(traceListener);
        Ice.Diagnostics.DataTracer.TraceVerbose = true;
        System.Exception failure = Record.Exception(() => states.GetByID("NY"));
        Ice.Diagnostics.DataTracer.TraceVerbose = false;
        System.Diagnostics.Trace.Listeners.Remove(traceListener);
        // After Stop, AcceptTcpClient throws, which ends the loop on the background task.
        listener.Stop();

        Assert.NotNull(failure);
        // One first attempt plus the two retries set above.
        Assert.Equal(3, connections);
        Assert.Contains("GetByID us1099State System.String  NY", trace.ToString());
    }
}
