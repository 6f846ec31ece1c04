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
    }
}
