// Stand-in for the ERP application server: hosts the USState service over WCF BasicHttpBinding and keeps the states
// in memory, in the tablesets of src/. It starts empty.
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using Erp.Tablesets;

namespace USStateServer {
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, IncludeExceptionDetailInFaults = true)]
    public class USStateService: Erp.Contracts.USStateSvcContract {
        private readonly USStateTableset tableset = new USStateTableset();

        public static void Main(string[] args) {
            string url = args.Length > 0 ? args[0] : System.Configuration.ConfigurationManager.AppSettings["url"];
            USStateService.Start(url);
            System.Console.WriteLine("USState service listening on " + url);
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }

        public static ServiceHost Start(string url) {
            ServiceHost host = new ServiceHost(new USStateService(), new System.Uri(url));
            host.AddServiceEndpoint(typeof(Erp.Contracts.USStateSvcContract), new BasicHttpBinding(), "");
            host.Open();
            return host;
        }

        public USStateListTableset Get1099StateList(string whereClause) {
            bool morePages;
            return this.GetList(whereClause, 0, 0, out morePages);
        }

        public USStateTableset GetByID(string us1099State) {
            return this.Tableset(new[] { this.Find(us1099State) });
        }

        public USStateListTableset GetList(string whereClause, int pageSize, int absolutePage, out bool morePages) {
            USStateListTableset list = new USStateListTableset();
            foreach (USStateRow row in this.Select(whereClause, pageSize, absolutePage, out morePages)) {
                list.USStateList.Add(new USStateListRow { US1099State = row.US1099State, SysRowID = row.SysRowID });
            }
            return list;
        }

        public USStateTableset GetRows(string whereClauseUSState, int pageSize, int absolutePage, out bool morePages) {
            return this.Tableset(this.Select(whereClauseUSState, pageSize, absolutePage, out morePages));
        }

        public USStateTableset GetBySysRowID(System.Guid id) {
            return this.Tableset(new[] { this.tableset.USState[this.IndexOf(id)] });
        }

        public USStateTableset GetBySysRowIDs(List<System.Guid> ids) {
            return this.Tableset(this.tableset.USState.Where(row => ids.Contains(row.SysRowID)));
        }

        /// <summary>
        /// Saves each row by its RowMod: "A" adds, "U" changes the row with the same SysRowID, "D" deletes it.
        /// The saved rows come back with RowMod cleared; the deleted ones are left out.
        /// </summary>
        public void Update(ref USStateTableset ds) {
            USStateTableset saved = new USStateTableset();
            foreach (USStateRow row in ds.USState) {
                if (row.RowMod == "A") {
                    if (this.Exists(row.US1099State)) {
                        throw new FaultException("State " + row.US1099State + " is there already");
                    }
                    this.Add(row);
                }
                else if (row.RowMod == "U") {
                    this.tableset.USState[this.IndexOf(row.SysRowID)] = row;
                }
                else if (row.RowMod == "D") {
                    this.tableset.USState.RemoveAt(this.IndexOf(row.SysRowID));
                    continue;
                }
                row.RowMod = string.Empty;
                saved.USState.Add(row);
            }
            ds = saved;
        }

        /// <summary>
        /// Saves each row by its code: RowMod "D" deletes it; else it is added when it isn't there, and changed in the
        /// fields the caller specified when it is. A row that fails gives an error row, and with continueProcessingOnError
        /// false the rest are left.
        /// </summary>
        public Ice.BOUpdErrorTableset UpdateExt(ref UpdExtUSStateTableset ds, bool continueProcessingOnError, bool rollbackParentOnChildError, out bool errorsOccurred) {
            Ice.BOUpdErrorTableset errors = new Ice.BOUpdErrorTableset();
            for (int i = 0; i < ds.USState.Count; i++) {
                USStateRow row = ds.USState[i];
                try {
                    if (row.RowMod == "D") {
                        this.tableset.USState.Remove(this.Find(row.US1099State));
                    }
                    else if (!this.Exists(row.US1099State)) {
                        this.Add(row);
                        row.RowMod = string.Empty;
                    }
                    else {
                        USStateRow saved = this.Find(row.US1099State);
                        foreach (System.Reflection.PropertyInfo property in typeof(USStateRow).GetProperties()) {
                            if (property.CanWrite && row.IsPropertySpecified(property.Name)) {
                                property.SetValue(saved, property.GetValue(row, null), null);
                            }
                        }
                        saved.RowMod = string.Empty;
                        ds.USState[i] = saved;
                    }
                }
                catch (System.Exception e) {
                    errors.BOUpdError.Add(new Ice.BOUpdErrorRow { TableName = "USState", KeyValue = row.US1099State, ErrorText = e.Message });
                    if (!continueProcessingOnError) {
                        break;
                    }
                }
            }
            errorsOccurred = errors.BOUpdError.Count > 0;
            return errors;
        }

        /// <summary>
        /// The rows that match a System.Data filter expression, ordered by code; with pageSize above 0, page absolutePage of them.
        /// </summary>
        private List<USStateRow> Select(string whereClause, int pageSize, int absolutePage, out bool morePages) {
            Erp.BO.USStateDataSet dataSet = new Erp.BO.USStateDataSet();
            Ice.DatasetAdapter.Copy(this.tableset, dataSet);
            DataTable table = dataSet.Tables["USState"];
            IEnumerable<DataRow> found = table.Select(whereClause, "US1099State");
            morePages = pageSize > 0 && found.Count() > pageSize * (absolutePage + 1);
            if (pageSize > 0) {
                found = found.Skip(pageSize * absolutePage).Take(pageSize);
            }
            return found.Select(dataRow => this.tableset.USState[table.Rows.IndexOf(dataRow)]).ToList();
        }

        private bool Exists(string us1099State) {
            DataRow key = new Erp.BO.USStateDataSet().Tables["USState"].NewRow();
            key["US1099State"] = us1099State;
            return this.tableset.USState.DataRowExistsInTable(this.tableset.USState, key);
        }

        private USStateRow Find(string us1099State) {
            USStateRow row = this.tableset.USState.FirstOrDefault(r => string.Equals(r.US1099State, us1099State, System.StringComparison.OrdinalIgnoreCase));
            if (row == null) {
                throw new FaultException("State " + us1099State + " is not there");
            }
            return row;
        }

        private int IndexOf(System.Guid id) {
            int index = this.tableset.USState.ToList().FindIndex(row => row.SysRowID == id);
            if (index < 0) {
                throw new FaultException("No state has SysRowID " + id);
            }
            return index;
        }

        private void Add(USStateRow row) {
            if (row.SysRowID == System.Guid.Empty) {
                row.SysRowID = System.Guid.NewGuid();
            }
            this.tableset.USState.Add(row);
        }

        private USStateTableset Tableset(IEnumerable<USStateRow> rows) {
            USStateTableset result = new USStateTableset();
            foreach (USStateRow row in rows) {
                result.USState.Add(row);
            }
            return result;
        }
    }
}
