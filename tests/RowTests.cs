/*
 * Round-trips rows through Serialize and Deserialize, checking their values and specified marks,
 * and checks how a USStateTable and a row find and name their key.
 */
using System.IO;
using Erp.Tablesets;
using Xunit;

public class RowTests {
    [Fact]
    public void SerializeThenDeserializeKeepsValuesAndMarks() {
        USStateRow row = new USStateRow { US1099State = "NY", SysRowID = System.Guid.NewGuid(), RowMod = "A" };
        // SysRowID keeps its value but loses its mark; the first assertion expects it back as
        // Guid.Empty, not the Guid set here.
        row.SetSysRowIDUnspecified();
        USStateListRow listRow = new USStateListRow { US1099State = null, SysRowID = System.Guid.NewGuid() };
        MemoryStream stream = new MemoryStream();
        row.Serialize(stream);
        // Both rows share one stream, so each Deserialize must read exactly the bytes its
        // Serialize wrote, or the second row comes back wrong.
        listRow.Serialize(stream);

        stream.Position = 0;
        USStateRow rowBack = new USStateRow();
        rowBack.Deserialize(stream);
        USStateListRow listRowBack = new USStateListRow();
        listRowBack.Deserialize(stream);

        Assert.Equal(new object[] { "NY", System.Guid.Empty, "A" }, new object[] { rowBack.US1099State, rowBack.SysRowID, rowBack.RowMod });
        Assert.Equal(row.SpecifiedProperties, rowBack.SpecifiedProperties);
        Assert.False(rowBack.IsPropertySpecified("SysRowID"));
        Assert.Null(listRowBack.US1099State);
        Assert.Equal(listRow.SysRowID, listRowBack.SysRowID);
        Assert.Equal(listRow.SpecifiedProperties, listRowBack.SpecifiedProperties);
    }

    [Fact]
    public void KeyIdentifiesTheRow() {
        USStateTable table = new USStateTableset().USState;
        USStateRow row = new USStateRow { US1099State = "NY" };
        table.Add(row);
        System.Data.DataTable dataTable = new Erp.BO.USStateDataSet().Tables["USState"];

        // Rows.Add with one value fills only US1099State; "ny" finding "NY" means the key
        // comparison ignores case.
        Assert.True(table.DataRowExistsInTable(table, dataTable.Rows.Add("ny")));
        Assert.False(table.DataRowExistsInTable(table, dataTable.Rows.Add("NJ")));
        Assert.Equal(new object[] { "NY" }, row.KeyValuesDelegate());
        Assert.Equal(new[] { "US1099State" }, row.KeyNamesDelegate());
        Assert.Equal("US1099State=NY", string.Join(";", System.Linq.Enumerable.Select(row.KeysNameValuePairsDelegate(), pair => pair.Key + "=" + pair.Value)));
    }
}
