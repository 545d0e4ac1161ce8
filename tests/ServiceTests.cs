/*
 * Runs each USStateImpl call over BasicHttpBinding against a USStateService host that every test
 * starts on its own loopback port and closes in Dispose, so no rows carry over between tests. Each
 * test seeds rows through Add, which goes through Update, then reads them back with Codes, which
 * reduces a returned dataset to a comma-joined list of state codes.
 */
using System.Data;
using System.Linq;
using System.ServiceModel;
using Xunit;

/// <summary>
/// Each job through USStateImpl, against the stand-in service started for each test on a free loopback port.
/// </summary>
public class ServiceTests: System.IDisposable {
    private readonly ServiceHost host;

    private readonly Erp.Proxy.BO.USStateImpl states;

    public ServiceTests() {
        // Binding to port 0 lets the OS choose an unused port; the listener is stopped so the
        // service host can bind that same port.
        System.Net.Sockets.TcpListener free = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
        free.Start();
        string url = "http://127.0.0.1:" + ((System.Net.IPEndPoint)free.LocalEndpoint).Port + "/USState";
        free.Stop();
        this.host = USStateServer.USStateService.Start(url);
        this.states = new Erp.Proxy.BO.USStateImpl(new BasicHttpBinding(), new System.Uri(url));
    }

    public void Dispose() {
        this.host.Close();
    }

    private Erp.BO.USStateDataSet Add(params string[] codes) {
        Erp.BO.USStateDataSet ds = new Erp.BO.USStateDataSet();
        foreach (string code in codes) {
            // Values go in column order: code, a null SysRowID, and RowMod "A".
            ds.Tables["USState"].Rows.Add(code, null, "A");
        }
        // Update writes back into this same dataset, so callers can read the SysRowIDs the service
        // assigned.
        this.states.Update(ds);
        return ds;
    }

    private static string Codes(DataSet ds) {
        return string.Join(",", ds.Tables[0].Select().Select(row => row["US1099State"]));
    }

    [Fact]
    public void ListsTheStatesThatMatchTheWhereClause() {
        this.Add("NY", "CA", "NJ");

        // The rows were added as NY, CA, NJ but come back sorted by code, so the expected strings
        // are in alphabetical order.
        Assert.Equal("NJ,NY", ServiceTests.Codes(this.states.Get1099StateList("US1099State LIKE 'N%'")));
        Assert.Equal("CA,NJ,NY", ServiceTests.Codes(this.states.Get1099StateList("")));
        // A where clause naming an unknown column fails with a fault whose message names that
        // column.
        Assert.Contains("Nothing", Assert.ThrowsAny<FaultException>(() => this.states.Get1099StateList("Nothing = 1")).Message);
    }

    [Fact]
    public void ReadsOneStateByCodeAndAMissingCodeIsAnError() {
        this.Add("NY", "CA");

        Assert.Equal("CA", ServiceTests.Codes(this.states.GetByID("CA")));
        Assert.Contains("TX", Assert.ThrowsAny<FaultException>(() => this.states.GetByID("TX")).Message);
    }

    [Fact]
    public void PagesThroughTheListAndTheRows() {
        this.Add("NY", "CA", "NJ");
        bool morePages;

        // Page numbers start at zero: with a page size of 2, page 0 holds CA and NJ and reports
        // more pages, and page 1 holds only NY.
        Assert.Equal("CA,NJ", ServiceTests.Codes(this.states.GetList("", 2, 0, out morePages)));
        Assert.True(morePages);
        Assert.Equal("NY", ServiceTests.Codes(this.states.GetList("", 2, 1, out morePages)));
        Assert.False(morePages);
        Assert.Equal("NJ", ServiceTests.Codes(this.states.GetRows("US1099State LIKE 'N%'", 1, 0, out morePages)));
        Assert.True(morePages);
        Assert.Equal("NY", ServiceTests.Codes(this.states.GetRows("US1099State LIKE 'N%'", 1, 1, out morePages)));
        Assert.False(morePages);
    }

    [Fact]
    public void ReadsBySysRowIDs() {
        DataRowCollection rows = this.Add("NY", "CA", "NJ").Tables["USState"].Rows;

        Assert.Equal("CA", ServiceTests.Codes(this.states.GetBySysRowID((System.Guid)rows[1]["SysRowID"])));
        // The IDs for NY and NJ come back as NY,NJ, which is not alphabetical order.
        Assert.Equal("NY,NJ", ServiceTests.Codes(this.states.GetBySysRowIDs(new System.Collections.Generic.List<System.Guid> { (System.Guid)rows[0]["SysRowID"], (System.Guid)rows[2]["SysRowID"] })));
        Assert.ThrowsAny<FaultException>(() => this.states.GetBySysRowID(System.Guid.NewGuid()));
    }

    [Fact]
    public void UpdateAddsChangesAndDeletesAndRefusesADuplicateCode() {
        Erp.BO.USStateDataSet ds = this.Add("NY", "CA");
        DataTable table = ds.Tables["USState"];
        Assert.Equal("NY,CA", ServiceTests.Codes(ds));
        Assert.NotEqual(System.Guid.Empty, table.Rows[0]["SysRowID"]);
        Assert.Equal("", table.Rows[0]["RowMod"]);

        table.Rows[0]["US1099State"] = "NV";
        // Only rows flagged "U" or "D" are changed; the delete also drops CA from the returned
        // dataset.
        table.Rows[0]["RowMod"] = "U";
        table.Rows[1]["RowMod"] = "D";
        this.states.Update(ds);

        Assert.Equal("NV", ServiceTests.Codes(ds));
        Assert.Equal("NV", ServiceTests.Codes(this.states.Get1099StateList("")));
        // The code comparison ignores case, so "nv" collides with the existing "NV".
        Assert.Contains("nv", Assert.ThrowsAny<FaultException>(() => this.Add("nv")).Message);
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void UpdateExtReportsAFailingRowAndGoesOnOnlyWhenAskedTo(bool continueProcessingOnError) {
        this.Add("NY");
        Erp.BO.UpdExtUSStateDataSet ds = new Erp.BO.UpdExtUSStateDataSet();
        // Deleting TX, which does not exist, fails, and the error row gives the table name and the
        // key.
        ds.Tables["USState"].Rows.Add("TX", null, "D");
        ds.Tables["USState"].Rows.Add("CA");
        bool errorsOccurred;

        DataTable errors = this.states.UpdateExt(ds, continueProcessingOnError, false, out errorsOccurred).Tables["BOUpdError"];

        Assert.True(errorsOccurred);
        Assert.Equal("USState TX", errors.Rows.Cast<DataRow>().Single()["TableName"] + " " + errors.Rows[0]["KeyValue"]);
        // CA is added only when processing is told to go on past the failing TX row.
        Assert.Equal(continueProcessingOnError ? "CA,NY" : "NY", ServiceTests.Codes(this.states.Get1099StateList("")));
    }
}
