// Stand-in for the ERP framework's update error report: one row per row that failed, with its table, its key and the message.
namespace Ice {
    [System.Runtime.Serialization.DataContractAttribute()]
    public class BOUpdErrorTableset: IceTableset {
        private System.Collections.Generic.List<IIceTable> _tables;

        private BOUpdErrorTable _BOUpdError;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public BOUpdErrorTable BOUpdError {
            get {
                if (this._BOUpdError == null) {
                    this._BOUpdError = new BOUpdErrorTable();
                }
                return this._BOUpdError;
            }
        }

        public override string Name {
            get {
                return "BOUpdErrorTableset";
            }
        }

        public override System.Collections.Generic.List<IIceTable> Tables {
            get {
                if (this._tables == null) {
                    this._tables = new System.Collections.Generic.List<IIceTable>();
                    this._tables.Add(this.BOUpdError);
                }
                return this._tables;
            }
        }
    }

    [System.Runtime.Serialization.CollectionDataContractAttribute()]
    public class BOUpdErrorTable: System.Collections.ObjectModel.Collection<BOUpdErrorRow>, IIceTable {
        public string TableName {
            get {
                return "BOUpdError";
            }
        }
    }

    [System.Runtime.Serialization.DataContractAttribute()]
    public class BOUpdErrorRow {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TableName { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KeyValue { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorText { get; set; }
    }

    public class BOUpdErrorDataSet: System.Data.DataSet {
        public BOUpdErrorDataSet() {
            System.Data.DataTable table = this.Tables.Add("BOUpdError");
            table.Columns.Add("TableName", typeof(string));
            table.Columns.Add("KeyValue", typeof(string));
            table.Columns.Add("ErrorText", typeof(string));
        }
    }
}
