namespace PriraVik.SD.Integration.FSWDServiceRef {
    
    public partial class IntegrationClient {
        
        /// <summary>
        /// Mono's duplex client channel never completes Close: it waits for a signal that its receive
        /// loop never gives and throws TimeoutException. Under Mono an opened proxy is therefore
        /// aborted, which sends the same end of session and closes the socket; elsewhere it closes.
        /// </summary>
        public new void Close() {
            if (this.State == System.ServiceModel.CommunicationState.Opened && System.Type.GetType("Mono.Runtime") != null) {
                this.Abort();
                return;
            }
            base.Close();
        }
        
        /// <summary>
        /// Mono's net.tcp binding opens the channel factory inside a TransactionScope that it never disposes,
        /// which would leave an ambient transaction on the calling thread for every later database connection
        /// to join and never commit. The caller's own ambient transaction is put back once the factory is open.
        /// </summary>
        protected override IIntegration CreateChannel() {
            System.Transactions.Transaction ambient = System.Transactions.Transaction.Current;
            try { return base.CreateChannel(); }
            finally { System.Transactions.Transaction.Current = ambient; }
        }
    }
}
