// Stand-in for the ERP framework's channel base: hands the address, binding, identity and credentials to a WCF
// ChannelFactory, retries transport failures on a new channel and writes the data trace.
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace Epicor.ServiceModel.Channels {
    public abstract class ImplBase<TContract> where TContract: class {
        private readonly ChannelFactory<TContract> factory;

        private TContract channel;

        protected ImplBase(Binding binding, System.Uri targetUri, EndpointIdentity identity) :
                this(new EndpointAddress(targetUri, identity), binding, null, true) {
        }

        protected ImplBase(Binding binding, System.Uri targetUri, System.ServiceModel.Description.ClientCredentials cred, EndpointIdentity identity) :
                this(new EndpointAddress(targetUri, identity), binding, cred, true) {
        }

        protected ImplBase(EndpointAddress address, Binding binding, System.ServiceModel.Description.ClientCredentials credentials, bool useCachedChannel) {
            this.factory = new ChannelFactory<TContract>(binding, address);
            if (credentials != null) {
                this.factory.Endpoint.Behaviors.Remove<System.ServiceModel.Description.ClientCredentials>();
                this.factory.Endpoint.Behaviors.Add(credentials);
            }
        }

        /// <summary>
        /// How many times a call is tried again after a transport failure.
        /// </summary>
        public int OperationRetryCount { get; set; } = 3;

        protected int RetryCount { get; set; }

        protected void HandleContractInitCall(bool flag) {
        }

        protected TContract HandleContractBeforeCall() {
            if (this.channel == null) {
                this.channel = this.factory.CreateChannel();
                ((ICommunicationObject)this.channel).Open();
            }
            return this.channel;
        }

        protected bool HandleContractAfterCall(bool flag) {
            return true;
        }

        protected int HandlePrepareForRetry() {
            return this.RetryCount - 1;
        }

        /// <summary>
        /// A transport failure drops the channel (aborting it under Mono would close the factory too) and is tried again while retries are left; anything else reaches the caller.
        /// Mono's HTTP channel lets some transport failures through as IOException or WebException.
        /// </summary>
        protected bool ShouldRethrowNonRetryableException(System.Exception exception) {
            bool transport = (exception is CommunicationException && !(exception is FaultException)) || exception is System.TimeoutException
                || exception is System.IO.IOException || exception is System.Net.WebException;
            if (transport) {
                this.channel = null;
            }
            return !transport || this.RetryCount <= 0;
        }

        protected bool ShouldRethrowNonRetryableException(System.Exception exception, System.Data.DataSet ds) {
            return this.ShouldRethrowNonRetryableException(exception);
        }

        protected void HandleContractFinally(string methodName, string returnType, bool flag) {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void AddTraceParam(string name, string type, string direction, object value) {
            this.WriteTrace(new System.Diagnostics.StackFrame(1).GetMethod().Name, name, type, direction, value);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void AddTraceReturnValue(string name, string type, string direction, object value) {
            this.WriteTrace(new System.Diagnostics.StackFrame(1).GetMethod().Name, name, type, direction, value);
        }

        /// <summary>
        /// One line: the proxy method, the name, the type, the direction and the value (a DataSet as its XML).
        /// </summary>
        private void WriteTrace(string method, string name, string type, string direction, object value) {
            System.Data.DataSet dataSet = value as System.Data.DataSet;
            System.Collections.IEnumerable list = value as System.Collections.IEnumerable;
            string text = dataSet != null ? dataSet.GetXml() : list != null && !(value is string) ? string.Join(",", System.Linq.Enumerable.Cast<object>(list)) : System.Convert.ToString(value);
            System.Diagnostics.Trace.WriteLine(string.Join(" ", method, name, type, direction, text));
        }
    }
}
