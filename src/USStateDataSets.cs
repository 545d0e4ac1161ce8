namespace Erp.BO {
    /// <summary>
    /// The caller's side of USStateTableset: table USState.
    /// </summary>
    public class USStateDataSet: System.Data.DataSet {
        public USStateDataSet() {
            USStateDataSet.AddStateTable(this, "USState");
        }

        /// <summary>
        /// Adds a table with the columns of a USState row.
        /// </summary>
        internal static void AddStateTable(System.Data.DataSet dataSet, string tableName) {
            System.Data.DataTable table = dataSet.Tables.Add(tableName);
            table.Columns.Add("US1099State", typeof(string));
            table.Columns.Add("SysRowID", typeof(System.Guid));
            table.Columns.Add("RowMod", typeof(string));
        }
    }

    /// <summary>
    /// The caller's side of USStateListTableset: table USStateList.
    /// </summary>
    public class USStateListDataSet: System.Data.DataSet {
        public USStateListDataSet() {
            USStateDataSet.AddStateTable(this, "USStateList");
        }
    }

    /// <summary>
    /// The caller's side of UpdExtUSStateTableset: table USState.
    /// </summary>
    public class UpdExtUSStateDataSet: System.Data.DataSet {
        public UpdExtUSStateDataSet() {
            USStateDataSet.AddStateTable(this, "USState");
        }
    }
}
