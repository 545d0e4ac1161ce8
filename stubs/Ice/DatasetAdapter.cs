// Stand-in for the ERP framework's copier between tablesets and DataSets: tables match by name, columns by property name.
using System.Data;
using System.Reflection;

namespace Ice {
    public static class DatasetAdapter {
        public static void Copy(IceTableset tableset, DataSet dataSet) {
            DatasetAdapter.CopyRows(tableset, dataSet, false);
        }

        /// <summary>
        /// Copies back only the fields each row holds as specified; the others are DBNull.
        /// </summary>
        public static void CopySparsely(IceTableset tableset, DataSet dataSet) {
            DatasetAdapter.CopyRows(tableset, dataSet, true);
        }

        /// <summary>
        /// Makes a typed row of each data row; DBNull gives the field's default. The one caller passes true for the flag, which says nothing more here.
        /// </summary>
        public static void Copy(DataSet dataSet, IceTableset tableset, bool flag) {
            DatasetAdapter.MakeRows(dataSet, tableset, false);
        }

        /// <summary>
        /// Makes a typed row of each data row, setting only the fields that are not DBNull, so the others stay unspecified.
        /// </summary>
        public static void CopySparsely(DataSet dataSet, IceTableset tableset) {
            DatasetAdapter.MakeRows(dataSet, tableset, true);
        }

        private static void CopyRows(IceTableset tableset, DataSet dataSet, bool sparse) {
            foreach (IIceTable table in tableset.Tables) {
                DataTable dataTable = dataSet.Tables[table.TableName];
                if (dataTable == null) {
                    continue;
                }
                dataTable.Rows.Clear();
                foreach (object row in table) {
                    DataRow dataRow = dataTable.NewRow();
                    foreach (DataColumn column in dataTable.Columns) {
                        PropertyInfo property = row.GetType().GetProperty(column.ColumnName);
                        if (property != null && (!sparse || ((IceRow)row).IsPropertySpecified(column.ColumnName))) {
                            dataRow[column] = property.GetValue(row, null) ?? System.DBNull.Value;
                        }
                    }
                    dataTable.Rows.Add(dataRow);
                }
                dataTable.AcceptChanges();
            }
        }

        private static void MakeRows(DataSet dataSet, IceTableset tableset, bool sparse) {
            foreach (IIceTable table in tableset.Tables) {
                DataTable dataTable = dataSet.Tables[table.TableName];
                if (dataTable == null) {
                    continue;
                }
                System.Type rowType = table.GetType().GetInterface("IList`1").GetGenericArguments()[0];
                foreach (DataRow dataRow in dataTable.Rows) {
                    object row = System.Activator.CreateInstance(rowType);
                    foreach (DataColumn column in dataTable.Columns) {
                        PropertyInfo property = rowType.GetProperty(column.ColumnName);
                        if (property != null && !(sparse && dataRow.IsNull(column))) {
                            property.SetValue(row, dataRow.IsNull(column) ? null : dataRow[column], null);
                        }
                    }
                    table.Add(row);
                }
            }
        }
    }
}
