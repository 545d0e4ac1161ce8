// Stand-in for the ERP framework's tablesets, tables and rows: what src/USState.cs builds on.
// They travel through WCF's DataContractSerializer; a table is a collection of its rows.
using System.Collections.Generic;
using System.Data;

namespace Ice {
    public delegate bool FindByPKDelegate(IIceTable table, DataRow row);

    public delegate object[] GetKeyValuesDelegate();

    public delegate string[] GetKeyNamesDelegate();

    public delegate KeyValuePair<string, object>[] GetKeysNameValuePairsDelegate();

    [System.AttributeUsage(System.AttributeTargets.Property)]
    public class UnboundFieldAttribute: System.Attribute {
    }

    [System.Runtime.Serialization.DataContractAttribute()]
    public abstract class IceTableset {
        public abstract string Name { get; }

        public abstract List<IIceTable> Tables { get; }
    }

    public interface IIceTable: System.Collections.IList {
        string TableName { get; }
    }

    public abstract class IceTable<T>: System.Collections.ObjectModel.Collection<T>, IIceTable where T: IceRow {
        protected IceTableset _parentTableset;

        public abstract string SystemCode { get; }

        public abstract string TableName { get; }

        public abstract string SchemaName { get; }

        public abstract string DatabaseTableName { get; }

        public virtual FindByPKDelegate DataRowExistsInTable {
            get {
                return null;
            }
        }

        public abstract IceTableset Tableset { get; }

        protected abstract IEnumerable<Ice.Tableset.TableRelation> BuildChildRelations();
    }

    /// <summary>
    /// A row's own fields travel through the members declared here: the serializer passes over the rows' overrides.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public abstract class IceRow {
        protected bool _trackChanges = true;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public abstract System.Guid SysRowID { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public abstract string RowMod { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public abstract byte[] SpecifiedProperties { get; set; }

        public virtual GetKeyValuesDelegate KeyValuesDelegate {
            get {
                return null;
            }
        }

        public virtual GetKeyNamesDelegate KeyNamesDelegate {
            get {
                return null;
            }
        }

        public virtual GetKeysNameValuePairsDelegate KeysNameValuePairsDelegate {
            get {
                return null;
            }
        }

        public virtual void InitializeRow() {
        }

        protected void CreateSpecificProperties(int count) {
            this.SpecifiedProperties = new byte[(count + 7) / 8];
        }

        protected void SetSpecifiedProperty(int index, bool specified) {
            byte bit = (byte)(1 << (index % 8));
            if (specified) {
                this.SpecifiedProperties[index / 8] |= bit;
            }
            else {
                this.SpecifiedProperties[index / 8] &= (byte)~bit;
            }
        }

        /// <summary>
        /// Whether the caller set the named field: its mark is found by the field's place in the row's ColumnNames enum.
        /// </summary>
        public bool IsPropertySpecified(string name) {
            System.Type columnNames = this.GetType().GetField("ColumnNames").FieldType;
            if (!System.Enum.IsDefined(columnNames, name)) {
                return false;
            }
            int index = (int)System.Enum.Parse(columnNames, name);
            return (this.SpecifiedProperties[index / 8] & (1 << (index % 8))) != 0;
        }

        public abstract string GetTableName();

        public abstract string GetSchemaName();

        public abstract string GetDatabaseTableName();

        public abstract void Serialize(System.IO.Stream stream);

        public abstract void Deserialize(System.IO.Stream stream);
    }
}

namespace Ice.Tableset {
    public class TableRelation {
    }
}
