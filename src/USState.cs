using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Diagnostics;
using System.Xml.Serialization;
using System.IO;
using Ice;
using Ice.Lib;
using Ice.Lib.Framework;
using Ice.Lib.Searching;
using Ice.Contracts;
using Epicor.ServiceModel.Channels;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
namespace Erp.Tablesets
{
    /// <summary>
    /// Represents a strongly typed in-memory cache of data.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ServiceGenerator", "3.2.600.0")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public  class USStateTableset: Ice.IceTableset {
        
        private  System.Collections.Generic.List<Ice.IIceTable> _tables;
        
        private  USStateTable _USState;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual USStateTable USState {
            get {
                if ((this._USState == null)) {
                    this._USState = new USStateTable(this);
                }
                return this._USState;
            }
        }
        
        public override string Name {
            get {
                return "USStateTableset";
            }
        }
        
        public override System.Collections.Generic.List<Ice.IIceTable> Tables {
            get {
                if ((this._tables == null)) {
                    this._tables = new System.Collections.Generic.List<Ice.IIceTable>();
                    this._tables.Add(this.USState);
                }
                return this._tables;
            }
        }
    }
    
    /// <summary>
    /// Represents the in memory cache of the rows
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ServiceGenerator", "3.2.600.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute()]
    public  class USStateTable: Ice.IceTable<USStateRow> {
        
        public USStateTable() {
        }
        
        internal USStateTable(Ice.IceTableset parentTableset) {
            _parentTableset = parentTableset;
        }
        
        public override string SystemCode {
            get {
                return "ERP";
            }
        }
        
        public override string TableName {
            get {
                return "USState";
            }
        }
        
        public override string SchemaName {
            get {
                return "";
            }
        }
        
        public override string DatabaseTableName {
            get {
                return "";
            }
        }
        
        public override Ice.FindByPKDelegate DataRowExistsInTable {
            get {
                return delegate(Ice.IIceTable xTable, DataRow dr) {  return ((USStateTable)xTable).Any(rr => string.Equals(rr.US1099State, (string)dr["US1099State"], StringComparison.OrdinalIgnoreCase)); };
            }
        }
        
        public override Ice.IceTableset Tableset {
            get {
                return this._parentTableset;
            }
        }
        
        protected override System.Collections.Generic.IEnumerable<Ice.Tableset.TableRelation> BuildChildRelations() {
            yield break;
        }
    }
    
    /// <summary>
    /// Represents an in memory cache of a data row
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ServiceGenerator", "3.2.600.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="USStateRow")]
    public  class USStateRow: Ice.IceRow {
        
        private  string _US1099State;
        
        private  System.Guid _SysRowID;
        
        private  string _RowMod;
        
        private  byte[] _SpecifiedProperties;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public USStateRowColumnName ColumnNames;
        
        public USStateRow() {
            this.InitializeRow();
        }
        
        [OnDeserializing()]
        public void OnDeserializing(StreamingContext context) {
            this._trackChanges = false;
            this.InitializeRow();
        }
        
        [OnDeserialized()]
        public void OnDeserialized(StreamingContext context) {
            this._trackChanges = true;
        }
        
        public override void InitializeRow() {
            base.InitializeRow();
            this.CreateSpecificProperties(3);
            InitializeValues(this);
        }
        
        /// <summary>
        /// Desc: US1099State is DataType: String Primary
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [UnboundField()]
        public string US1099State {
            get {
                return this._US1099State;
            }
            set {
                this._US1099State = value;
                if (this._trackChanges) {
                    this.SetSpecifiedProperty(((int)(USStateRowColumnName.US1099State)), true);
                }
            }
        }
        
        public void SetUS1099StateUnspecified() {
            this._US1099State = string.Empty;
            if (this._trackChanges) {
                this.SetSpecifiedProperty(((int)(USStateRowColumnName.US1099State)), false);
            }
        }
        
        /// <summary>
        /// Desc: System generated Row ID
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [UnboundField()]
        public override System.Guid SysRowID {
            get {
                return this._SysRowID;
            }
            set {
                this._SysRowID = value;
                if (this._trackChanges) {
                    this.SetSpecifiedProperty(((int)(USStateRowColumnName.SysRowID)), true);
                }
            }
        }
        
        public void SetSysRowIDUnspecified() {
            this._SysRowID = System.Guid.Empty;
            if (this._trackChanges) {
                this.SetSpecifiedProperty(((int)(USStateRowColumnName.SysRowID)), false);
            }
        }
        
        /// <summary>
        /// Desc: System Row Mod
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [UnboundField()]
        public override string RowMod {
            get {
                return this._RowMod;
            }
            set {
                this._RowMod = value;
                if (this._trackChanges) {
                    this.SetSpecifiedProperty(((int)(USStateRowColumnName.RowMod)), true);
                }
            }
        }
        
        /// <summary>
        /// Desc: SpecifiedProperties is used to add information from client to indicate which values are to be considered valid - SpecifiedProperties
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [UnboundField()]
        public override byte[] SpecifiedProperties {
            get {
                return this._SpecifiedProperties;
            }
            set {
                this._SpecifiedProperties = value;
            }
        }
        
        public override string GetTableName() {
            return "USState";
        }
        
        public override string GetSchemaName() {
            return "";
        }
        
        public override string GetDatabaseTableName() {
            return "";
        }
        
        protected static void InitializeValues(USStateRow row) {
            row._US1099State = string.Empty;
            row._SysRowID = System.Guid.Empty;
            row._RowMod = string.Empty;
        }
        
        public override void Deserialize(System.IO.Stream stream) {
            SpecifiedProperties = Ice.Utility.Serializer.DeserializeBytes(stream);
            try {
                this._trackChanges = false;
                this.US1099State = Ice.Utility.Serializer.DeserializeString(stream);
                this.SysRowID = Ice.Utility.Serializer.DeserializeGuid(stream);
                this.RowMod = Ice.Utility.Serializer.DeserializeString(stream);
            }
            finally {
                this._trackChanges = true;
            }
        }
        
        public override void Serialize(System.IO.Stream stream) {
            Ice.Utility.Serializer.Serialize(SpecifiedProperties, stream);
            Ice.Utility.Serializer.Serialize(this.US1099State, stream);
            Ice.Utility.Serializer.Serialize(this.SysRowID, stream);
            Ice.Utility.Serializer.Serialize(this.RowMod, stream);
        }
        
        public override string ToString() {
            return this.US1099State.ToString();
        }
        
        [System.Runtime.Serialization.DataContractAttribute(Name="USStateRowColumnOrder")]
        public enum USStateRowColumnName {
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            US1099State,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            SysRowID,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            RowMod,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            SpecifiedProperties,
        }

		public override Ice.GetKeyValuesDelegate KeyValuesDelegate
		{
			get { return () => new object[]  { US1099State }; }
		}
		
		public override Ice.GetKeyNamesDelegate KeyNamesDelegate
		{
			get { return () => new string[]  { "US1099State" }; }
		}
		
		public override Ice.GetKeysNameValuePairsDelegate KeysNameValuePairsDelegate
		{
			get { return () => new KeyValuePair<string,object>[]  { new KeyValuePair<string,object>("US1099State", US1099State) }; }
		}
    }
    /// <summary>
    /// Represents a strongly typed in-memory cache of data.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ServiceGenerator", "3.2.600.0")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public  class USStateListTableset: Ice.IceTableset {
        
        private  System.Collections.Generic.List<Ice.IIceTable> _tables;
        
        private  USStateListTable _USStateList;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual USStateListTable USStateList {
            get {
                if ((this._USStateList == null)) {
                    this._USStateList = new USStateListTable(this);
                }
                return this._USStateList;
            }
        }
        
        public override string Name {
            get {
                return "USStateListTableset";
            }
        }
        
        public override System.Collections.Generic.List<Ice.IIceTable> Tables {
            get {
                if ((this._tables == null)) {
                    this._tables = new System.Collections.Generic.List<Ice.IIceTable>();
                    this._tables.Add(this.USStateList);
                }
                return this._tables;
            }
        }
    }


    /// <summary>
    ///  Represents the in memory cache of the rows
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ServiceGenerator", "3.2.600.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute()]
    public  class USStateListTable: Ice.IceTable<USStateListRow> {
        
        public USStateListTable() {
        }
        
        internal USStateListTable(Ice.IceTableset parentTableset) {
            _parentTableset = parentTableset;
        }
        
        public override string SystemCode {
            get {
                return "ERP";
            }
        }
        
        public override string TableName {
            get {
                return "USStateList";
            }
        }
        
        public override string SchemaName {
            get {
                return "";
            }
        }
        
        public override string DatabaseTableName {
            get {
                return "";
            }
        }
        
        public override Ice.IceTableset Tableset {
            get {
                return this._parentTableset;
            }
        }
        
        protected override System.Collections.Generic.IEnumerable<Ice.Tableset.TableRelation> BuildChildRelations() {
            yield break;
        }
    }

    /// <summary>
    ///  Represents an in memory cache of a data row
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ServiceGenerator", "3.2.600.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="USStateListRow")]
    public  class USStateListRow: Ice.IceRow {
        
        private  string _US1099State;
        
        private  System.Guid _SysRowID;
        
        private  string _RowMod;
        
        private  byte[] _SpecifiedProperties;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public USStateListRowColumnName ColumnNames;
        
        public USStateListRow() {
            this.InitializeRow();
        }
        
        [OnDeserializing()]
        public void OnDeserializing(StreamingContext context) {
            this._trackChanges = false;
            this.InitializeRow();
        }
        
        [OnDeserialized()]
        public void OnDeserialized(StreamingContext context) {
            this._trackChanges = true;
        }
        
        public override void InitializeRow() {
            base.InitializeRow();
            this.CreateSpecificProperties(3);
            InitializeValues(this);
        }
        
        /// <summary>
        ///  Desc: US1099State is DataType: String Primary
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [UnboundField()]
        public string US1099State {
            get {
                return this._US1099State;
            }
            set {
                this._US1099State = value;
                if (this._trackChanges) {
                    this.SetSpecifiedProperty(((int)(USStateListRowColumnName.US1099State)), true);
                }
            }
        }
        
        public void SetUS1099StateUnspecified() {
            this._US1099State = string.Empty;
            if (this._trackChanges) {
                this.SetSpecifiedProperty(((int)(USStateListRowColumnName.US1099State)), false);
            }
        }
        
        /// <summary>
        ///  Desc: System generated Row ID
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [UnboundField()]
        public override System.Guid SysRowID {
            get {
                return this._SysRowID;
            }
            set {
                this._SysRowID = value;
                if (this._trackChanges) {
                    this.SetSpecifiedProperty(((int)(USStateListRowColumnName.SysRowID)), true);
                }
            }
        }
        
        public void SetSysRowIDUnspecified() {
            this._SysRowID = System.Guid.Empty;
            if (this._trackChanges) {
                this.SetSpecifiedProperty(((int)(USStateListRowColumnName.SysRowID)), false);
            }
        }
        
        /// <summary>
        ///  Desc: System Row Mod
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [UnboundField()]
        public override string RowMod {
            get {
                return this._RowMod;
            }
            set {
                this._RowMod = value;
                if (this._trackChanges) {
                    this.SetSpecifiedProperty(((int)(USStateListRowColumnName.RowMod)), true);
                }
            }
        }
        
        /// <summary>
        ///  Desc: SpecifiedProperties is used to add information from client to indicate which values are to be considered valid - SpecifiedProperties
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [UnboundField()]
        public override byte[] SpecifiedProperties {
            get {
                return this._SpecifiedProperties;
            }
            set {
                this._SpecifiedProperties = value;
            }
        }
        
        public override string GetTableName() {
            return "USStateList";
        }
        
        public override string GetSchemaName() {
            return "";
        }
        
        public override string GetDatabaseTableName() {
            return "";
        }
        
        protected static void InitializeValues(USStateListRow row) {
            row._US1099State = string.Empty;
            row._SysRowID = System.Guid.Empty;
            row._RowMod = string.Empty;
        }
        
        public override void Deserialize(System.IO.Stream stream) {
            SpecifiedProperties = Ice.Utility.Serializer.DeserializeBytes(stream);
            try {
                this._trackChanges = false;
                this.US1099State = Ice.Utility.Serializer.DeserializeString(stream);
                this.SysRowID = Ice.Utility.Serializer.DeserializeGuid(stream);
                this.RowMod = Ice.Utility.Serializer.DeserializeString(stream);
            }
            finally {
                this._trackChanges = true;
            }
        }
        
        public override void Serialize(System.IO.Stream stream) {
            Ice.Utility.Serializer.Serialize(SpecifiedProperties, stream);
            Ice.Utility.Serializer.Serialize(this.US1099State, stream);
            Ice.Utility.Serializer.Serialize(this.SysRowID, stream);
            Ice.Utility.Serializer.Serialize(this.RowMod, stream);
        }
        
        [System.Runtime.Serialization.DataContractAttribute(Name="USStateListRowColumnOrder")]
        public enum USStateListRowColumnName {
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            US1099State,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            SysRowID,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            RowMod,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            SpecifiedProperties,
        }
    }

    /// <summary>
    /// Represents a strongly typed in-memory cache of data.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ServiceGenerator", "3.2.600.0")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public  class UpdExtUSStateTableset: Ice.IceTableset {
        
        private  System.Collections.Generic.List<Ice.IIceTable> _tables;
        
        private  USStateTable _USState;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual USStateTable USState {
            get {
                if ((this._USState == null)) {
                    this._USState = new USStateTable(this);
                }
                return this._USState;
            }
        }
        
        public override string Name {
            get {
                return "UpdExtUSStateTableset";
            }
        }
        
        public override System.Collections.Generic.List<Ice.IIceTable> Tables {
            get {
                if ((this._tables == null)) {
                    this._tables = new System.Collections.Generic.List<Ice.IIceTable>();
                    this._tables.Add(this.USState);
                }
                return this._tables;
            }
        }
    }

}
namespace Erp.Proxy.BO
{
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.Diagnostics;
    using System.Collections.Generic;
    using Epicor.ServiceModel.Channels;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.IO;
    using System.Data;
    using Ice;
    using Ice.Lib;
    using Ice.Lib.Framework;
    using Ice.Lib.Searching;
    using Ice.Contracts;
    
    [System.Diagnostics.DebuggerNonUserCode()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ServiceGenerator", "3.2.600.0")]
    public class USStateImpl: Epicor.ServiceModel.Channels.ImplBase<Erp.Contracts.USStateSvcContract> {
        
        public USStateImpl(System.ServiceModel.Channels.Binding binding, System.Uri targetUri, EndpointIdentity identity = null) : 
                base(binding, targetUri, identity) {
        }
        
        public USStateImpl(System.ServiceModel.Channels.Binding binding, System.Uri targetUri, System.ServiceModel.Description.ClientCredentials cred, EndpointIdentity identity = null) : 
                base(binding, targetUri, cred, identity) {
        }
        
        public USStateImpl(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding, System.ServiceModel.Description.ClientCredentials credentials, bool useCachedChannel) : 
                base(address, binding, credentials, useCachedChannel) {
        }
        
        public Erp.BO.USStateListDataSet Get1099StateList(string whereClause) {
            this.HandleContractInitCall(true);
            if (Ice.Diagnostics.DataTracer.TraceVerbose) {
                this.AddTraceParam("whereClause", "System.String", "", whereClause);
            }
            Erp.BO.USStateListDataSet returnDS = new Erp.BO.USStateListDataSet();
            for (this.RetryCount = this.OperationRetryCount; (this.RetryCount >= 0); this.RetryCount = this.HandlePrepareForRetry()) {
                try {
                    Erp.Tablesets.USStateListTableset retVal = this.HandleContractBeforeCall().Get1099StateList(whereClause);
                    if (!this.HandleContractAfterCall(true)) {
                        continue;
                    }
                    if ((retVal != null)) {
                        Ice.DatasetAdapter.Copy(retVal, returnDS);
                    }
                    if (Ice.Diagnostics.DataTracer.TraceVerbose && Ice.Diagnostics.DataTracer.ReturnDataVerbose) {
                        this.AddTraceReturnValue("returnDS", "Erp.BO.USStateListDataSet", "", returnDS.Copy());
                    }
                    break;
                }
                catch (System.Exception exception) {
                    if (this.ShouldRethrowNonRetryableException(exception)) {
                        throw;
                    }
                }
                finally {
                    this.HandleContractFinally("Get1099StateList", "Erp.Tablesets.USStateListTableset", true);
                }
            }
            return returnDS;
        }
        
        public Erp.BO.USStateDataSet GetByID(string us1099State) {
            this.HandleContractInitCall(true);
            if (Ice.Diagnostics.DataTracer.TraceVerbose) {
                this.AddTraceParam("us1099State", "System.String", "", us1099State);
            }
            Erp.BO.USStateDataSet returnDS = new Erp.BO.USStateDataSet();
            for (this.RetryCount = this.OperationRetryCount; (this.RetryCount >= 0); this.RetryCount = this.HandlePrepareForRetry()) {
                try {
                    Erp.Tablesets.USStateTableset retVal = this.HandleContractBeforeCall().GetByID(us1099State);
                    if (!this.HandleContractAfterCall(true)) {
                        continue;
                    }
                    if ((retVal != null)) {
                        Ice.DatasetAdapter.Copy(retVal, returnDS);
                    }
                    if (Ice.Diagnostics.DataTracer.TraceVerbose && Ice.Diagnostics.DataTracer.ReturnDataVerbose) {
                        this.AddTraceReturnValue("returnDS", "Erp.BO.USStateDataSet", "", returnDS.Copy());
                    }
                    break;
                }
                catch (System.Exception exception) {
                    if (this.ShouldRethrowNonRetryableException(exception)) {
                        throw;
                    }
                }
                finally {
                    this.HandleContractFinally("GetByID", "Erp.Tablesets.USStateTableset", true);
                }
            }
            return returnDS;
        }
        
        public Erp.BO.USStateListDataSet GetList(string whereClause, int pageSize, int absolutePage, out bool morePages) {
            morePages = false;
            this.HandleContractInitCall(true);
            if (Ice.Diagnostics.DataTracer.TraceVerbose) {
                this.AddTraceParam("whereClause", "System.String", "", whereClause);
                this.AddTraceParam("pageSize", "System.Int32", "", pageSize);
                this.AddTraceParam("absolutePage", "System.Int32", "", absolutePage);
                this.AddTraceParam("morePages", "System.Boolean", "out", morePages);
            }
            Erp.BO.USStateListDataSet returnDS = new Erp.BO.USStateListDataSet();
            for (this.RetryCount = this.OperationRetryCount; (this.RetryCount >= 0); this.RetryCount = this.HandlePrepareForRetry()) {
                try {
                    Erp.Tablesets.USStateListTableset retVal = this.HandleContractBeforeCall().GetList(whereClause, pageSize, absolutePage, out morePages);
                    if (!this.HandleContractAfterCall(true)) {
                        continue;
                    }
                    if ((retVal != null)) {
                        Ice.DatasetAdapter.Copy(retVal, returnDS);
                    }
                    if (Ice.Diagnostics.DataTracer.TraceVerbose && Ice.Diagnostics.DataTracer.ReturnDataVerbose) {
                        this.AddTraceReturnValue("returnDS", "Erp.BO.USStateListDataSet", "", returnDS.Copy());
                        this.AddTraceReturnValue("morePages", "System.Boolean", "out", morePages);
                    }
                    break;
                }
                catch (System.Exception exception) {
                    if (this.ShouldRethrowNonRetryableException(exception)) {
                        throw;
                    }
                }
                finally {
                    this.HandleContractFinally("GetList", "Erp.Tablesets.USStateListTableset", true);
                }
            }
            return returnDS;
        }
        
        public Erp.BO.USStateDataSet GetRows(string whereClauseUSState, int pageSize, int absolutePage, out bool morePages) {
            morePages = false;
            this.HandleContractInitCall(true);
            if (Ice.Diagnostics.DataTracer.TraceVerbose) {
                this.AddTraceParam("whereClauseUSState", "System.String", "", whereClauseUSState);
                this.AddTraceParam("pageSize", "System.Int32", "", pageSize);
                this.AddTraceParam("absolutePage", "System.Int32", "", absolutePage);
                this.AddTraceParam("morePages", "System.Boolean", "out", morePages);
            }
            Erp.BO.USStateDataSet returnDS = new Erp.BO.USStateDataSet();
            for (this.RetryCount = this.OperationRetryCount; (this.RetryCount >= 0); this.RetryCount = this.HandlePrepareForRetry()) {
                try {
                    Erp.Tablesets.USStateTableset retVal = this.HandleContractBeforeCall().GetRows(whereClauseUSState, pageSize, absolutePage, out morePages);
                    if (!this.HandleContractAfterCall(true)) {
                        continue;
                    }
                    if ((retVal != null)) {
                        Ice.DatasetAdapter.Copy(retVal, returnDS);
                    }
                    if (Ice.Diagnostics.DataTracer.TraceVerbose && Ice.Diagnostics.DataTracer.ReturnDataVerbose) {
                        this.AddTraceReturnValue("returnDS", "Erp.BO.USStateDataSet", "", returnDS.Copy());
                        this.AddTraceReturnValue("morePages", "System.Boolean", "out", morePages);
                    }
                    break;
                }
                catch (System.Exception exception) {
                    if (this.ShouldRethrowNonRetryableException(exception)) {
                        throw;
                    }
                }
                finally {
                    this.HandleContractFinally("GetRows", "Erp.Tablesets.USStateTableset", true);
                }
            }
            return returnDS;
        }
        
        public Erp.BO.USStateDataSet GetBySysRowID(System.Guid id) {
            this.HandleContractInitCall(true);
            if (Ice.Diagnostics.DataTracer.TraceVerbose) {
                this.AddTraceParam("id", "System.Guid", "", id);
            }
            Erp.BO.USStateDataSet returnDS = new Erp.BO.USStateDataSet();
            for (this.RetryCount = this.OperationRetryCount; (this.RetryCount >= 0); this.RetryCount = this.HandlePrepareForRetry()) {
                try {
                    Erp.Tablesets.USStateTableset retVal = this.HandleContractBeforeCall().GetBySysRowID(id);
                    if (!this.HandleContractAfterCall(true)) {
                        continue;
                    }
                    if ((retVal != null)) {
                        Ice.DatasetAdapter.Copy(retVal, returnDS);
                    }
                    if (Ice.Diagnostics.DataTracer.TraceVerbose && Ice.Diagnostics.DataTracer.ReturnDataVerbose) {
                        this.AddTraceReturnValue("returnDS", "Erp.BO.USStateDataSet", "", returnDS.Copy());
                    }
                    break;
                }
                catch (System.Exception exception) {
                    if (this.ShouldRethrowNonRetryableException(exception)) {
                        throw;
                    }
                }
                finally {
                    this.HandleContractFinally("GetBySysRowID", "Erp.Tablesets.USStateTableset", true);
                }
            }
            return returnDS;
        }
        
        public Erp.BO.USStateDataSet GetBySysRowIDs(global::System.Collections.Generic.List<global::System.Guid> ids) {
            this.HandleContractInitCall(true);
            if (Ice.Diagnostics.DataTracer.TraceVerbose) {
                this.AddTraceParam("ids", "System.Collections.Generic.List<System.Guid>", "", ids);
            }
            Erp.BO.USStateDataSet returnDS = new Erp.BO.USStateDataSet();
            for (this.RetryCount = this.OperationRetryCount; (this.RetryCount >= 0); this.RetryCount = this.HandlePrepareForRetry()) {
                try {
                    Erp.Tablesets.USStateTableset retVal = this.HandleContractBeforeCall().GetBySysRowIDs(ids);
                    if (!this.HandleContractAfterCall(true)) {
                        continue;
                    }
                    if ((retVal != null)) {
                        Ice.DatasetAdapter.Copy(retVal, returnDS);
                    }
                    if (Ice.Diagnostics.DataTracer.TraceVerbose && Ice.Diagnostics.DataTracer.ReturnDataVerbose) {
                        this.AddTraceReturnValue("returnDS", "Erp.BO.USStateDataSet", "", returnDS.Copy());
                    }
                    break;
                }
                catch (System.Exception exception) {
                    if (this.ShouldRethrowNonRetryableException(exception)) {
                        throw;
                    }
                }
                finally {
                    this.HandleContractFinally("GetBySysRowIDs", "Erp.Tablesets.USStateTableset", true);
                }
            }
            return returnDS;
        }
        
        public void Update(Erp.BO.USStateDataSet ds) {
            this.HandleContractInitCall(true);
            if (Ice.Diagnostics.DataTracer.TraceVerbose) {
                if ((Ice.Diagnostics.DataTracer.TraceDataSetsSwitch.Level >= System.Diagnostics.TraceLevel.Info)) {
                    this.AddTraceParam("ds", "Erp.BO.USStateDataSet", "ref", ds.Copy());
                }
                else {
                    this.AddTraceParam("ds", "Erp.BO.USStateDataSet", "ref", ds.Clone());
                }
            }
            Erp.Tablesets.USStateTableset inDS = new Erp.Tablesets.USStateTableset();
            Ice.DatasetAdapter.Copy(ds, inDS, true);
            for (this.RetryCount = this.OperationRetryCount; (this.RetryCount >= 0); this.RetryCount = this.HandlePrepareForRetry()) {
                try {
                    this.HandleContractBeforeCall().Update(ref inDS);
                    if (!this.HandleContractAfterCall(true)) {
                        continue;
                    }
                    if ((inDS != null)) {
                        Ice.DatasetAdapter.Copy(inDS, ds);
                    }
                    if (Ice.Diagnostics.DataTracer.TraceVerbose && Ice.Diagnostics.DataTracer.ReturnDataVerbose) {
                        this.AddTraceReturnValue("ds", "Erp.Tablesets.USStateTableset", "out", ds.Copy());
                    }
                    break;
                }
                catch (System.Exception exception) {
                    if (this.ShouldRethrowNonRetryableException(exception, ds)) {
                        throw;
                    }
                }
                finally {
                    this.HandleContractFinally("Update", "System.Void", true);
                }
            }
        }
        
        public Ice.BOUpdErrorDataSet UpdateExt(Erp.BO.UpdExtUSStateDataSet ds, bool continueProcessingOnError, bool rollbackParentOnChildError, out bool errorsOccurred) {
            errorsOccurred = false;
            this.HandleContractInitCall(true);
            if (Ice.Diagnostics.DataTracer.TraceVerbose) {
                if ((Ice.Diagnostics.DataTracer.TraceDataSetsSwitch.Level >= System.Diagnostics.TraceLevel.Info)) {
                    this.AddTraceParam("ds", "Erp.BO.UpdExtUSStateDataSet", "ref", ds.Copy());
                }
                else {
                    this.AddTraceParam("ds", "Erp.BO.UpdExtUSStateDataSet", "ref", ds.Clone());
                }
                this.AddTraceParam("continueProcessingOnError", "System.Boolean", "", continueProcessingOnError);
                this.AddTraceParam("rollbackParentOnChildError", "System.Boolean", "", rollbackParentOnChildError);
                this.AddTraceParam("errorsOccurred", "System.Boolean", "out", errorsOccurred);
            }
            Ice.BOUpdErrorDataSet returnDS = new Ice.BOUpdErrorDataSet();
            Erp.Tablesets.UpdExtUSStateTableset inDS = new Erp.Tablesets.UpdExtUSStateTableset();
            Ice.DatasetAdapter.CopySparsely(ds, inDS);
            for (this.RetryCount = this.OperationRetryCount; (this.RetryCount >= 0); this.RetryCount = this.HandlePrepareForRetry()) {
                try {
                    Ice.BOUpdErrorTableset retVal = this.HandleContractBeforeCall().UpdateExt(ref inDS, continueProcessingOnError, rollbackParentOnChildError, out errorsOccurred);
                    if (!this.HandleContractAfterCall(true)) {
                        continue;
                    }
                    if ((retVal != null)) {
                        Ice.DatasetAdapter.Copy(retVal, returnDS);
                    }
                    if ((inDS != null)) {
                        Ice.DatasetAdapter.CopySparsely(inDS, ds);
                    }
                    if (Ice.Diagnostics.DataTracer.TraceVerbose && Ice.Diagnostics.DataTracer.ReturnDataVerbose) {
                        this.AddTraceReturnValue("returnDS", "BOUpdErrorDataSet", "", returnDS.Copy());
                        this.AddTraceReturnValue("errorsOccurred", "System.Boolean", "out", errorsOccurred);
                        this.AddTraceReturnValue("ds", "Erp.Tablesets.UpdExtUSStateTableset", "out", ds.Copy());
                    }
                    break;
                }
                catch (System.Exception exception) {
                    if (this.ShouldRethrowNonRetryableException(exception, ds)) {
                        throw;
                    }
                }
                finally {
                    this.HandleContractFinally("UpdateExt", "Ice.BOUpdErrorTableset", true);
                }
            }
            return returnDS;
        }
    }
}
