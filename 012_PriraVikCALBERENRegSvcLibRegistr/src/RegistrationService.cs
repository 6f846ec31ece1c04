#pragma warning disable 1591

namespace PriraVik.CALBEREN.RegSvcLib.RegistrationService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="RegistrationServiceSoapBinding", Namespace="http://priravik.com/ws/registration/v7")]
    public partial class RegistrationService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback provideUploadLocationOperationCompleted;
        
        private System.Threading.SendOrPostCallback packageIdSegmentDeactivationOperationCompleted;
        
        private System.Threading.SendOrPostCallback validateAccountMeterOperationCompleted;
        
        private System.Threading.SendOrPostCallback registerWebUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback packageIdSegmentUsageUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback meterAutoConfigurationStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateParentAndChildMetersOperationCompleted;
        
        private System.Threading.SendOrPostCallback meterAutoConfigurationOperationCompleted;
        
        private System.Threading.SendOrPostCallback versionCaptureOperationCompleted;
        
        private System.Threading.SendOrPostCallback packageIdSegmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback registerInternalUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback subscriptionOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public RegistrationService() {
            this.Url = global::PriraVik.CALBEREN.RegSvcLib.Properties.Settings.Default.PriraVik_CALBEREN_RegSvcLib_RegistrationService_RegistrationService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event provideUploadLocationCompletedEventHandler provideUploadLocationCompleted;
        
        /// <remarks/>
        public event packageIdSegmentDeactivationCompletedEventHandler packageIdSegmentDeactivationCompleted;
        
        /// <remarks/>
        public event validateAccountMeterCompletedEventHandler validateAccountMeterCompleted;
        
        /// <remarks/>
        public event registerWebUserCompletedEventHandler registerWebUserCompleted;
        
        /// <remarks/>
        public event packageIdSegmentUsageUpdateCompletedEventHandler packageIdSegmentUsageUpdateCompleted;
        
        /// <remarks/>
        public event meterAutoConfigurationStatusCompletedEventHandler meterAutoConfigurationStatusCompleted;
        
        /// <remarks/>
        public event updateParentAndChildMetersCompletedEventHandler updateParentAndChildMetersCompleted;
        
        /// <remarks/>
        public event meterAutoConfigurationCompletedEventHandler meterAutoConfigurationCompleted;
        
        /// <remarks/>
        public event versionCaptureCompletedEventHandler versionCaptureCompleted;
        
        /// <remarks/>
        public event packageIdSegmentCompletedEventHandler packageIdSegmentCompleted;
        
        /// <remarks/>
        public event registerInternalUserCompletedEventHandler registerInternalUserCompleted;
        
        /// <remarks/>
        public event subscriptionCompletedEventHandler subscriptionCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://priravik.com/ws/registration/v7/provideUploadLocation", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [TraceExtension()]
        [return: System.Xml.Serialization.XmlElementAttribute("ProvideUploadLocationReply", Namespace="http://priravik.com/ws/registration/v7")]
        public ProvideUploadLocationReply provideUploadLocation([System.Xml.Serialization.XmlElementAttribute(Namespace="http://priravik.com/ws/registration/v7")] ProvideUploadLocationRequest ProvideUploadLocationRequest) {
            object[] results = this.Invoke("provideUploadLocation", new object[] {
                        ProvideUploadLocationRequest});
            return ((ProvideUploadLocationReply)(results[0]));
        }
        
        /// <remarks/>
        public void provideUploadLocationAsync(ProvideUploadLocationRequest ProvideUploadLocationRequest) {
            this.provideUploadLocationAsync(ProvideUploadLocationRequest, null);
        }
        
        /// <remarks/>
        public void provideUploadLocationAsync(ProvideUploadLocationRequest ProvideUploadLocationRequest, object userState) {
            if ((this.provideUploadLocationOperationCompleted == null)) {
                this.provideUploadLocationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnprovideUploadLocationOperationCompleted);
            }
            this.InvokeAsync("provideUploadLocation", new object[] {
                        ProvideUploadLocationRequest}, this.provideUploadLocationOperationCompleted, userState);
        }
        
        private void OnprovideUploadLocationOperationCompleted(object arg) {
            if ((this.provideUploadLocationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.provideUploadLocationCompleted(this, new provideUploadLocationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://priravik.com/ws/registration/v7/packageIdSegmentDeactivation", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [TraceExtension()]
        [return: System.Xml.Serialization.XmlElementAttribute("PackageIdSegmentDeactivationReply", Namespace="http://priravik.com/ws/registration/v7")]
        public PackageIdSegmentDeactivationReply packageIdSegmentDeactivation([System.Xml.Serialization.XmlElementAttribute(Namespace="http://priravik.com/ws/registration/v7")] PackageIdSegmentDeactivationRequest PackageIdSegmentDeactivationRequest) {
            object[] results = this.Invoke("packageIdSegmentDeactivation", new object[] {
                        PackageIdSegmentDeactivationRequest});
            return ((PackageIdSegmentDeactivationReply)(results[0]));
        }
        
        /// <remarks/>
        public void packageIdSegmentDeactivationAsync(PackageIdSegmentDeactivationRequest PackageIdSegmentDeactivationRequest) {
            this.packageIdSegmentDeactivationAsync(PackageIdSegmentDeactivationRequest, null);
        }
        
        /// <remarks/>
        public void packageIdSegmentDeactivationAsync(PackageIdSegmentDeactivationRequest PackageIdSegmentDeactivationRequest, object userState) {
            if ((this.packageIdSegmentDeactivationOperationCompleted == null)) {
                this.packageIdSegmentDeactivationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnpackageIdSegmentDeactivationOperationCompleted);
            }
            this.InvokeAsync("packageIdSegmentDeactivation", new object[] {
                        PackageIdSegmentDeactivationRequest}, this.packageIdSegmentDeactivationOperationCompleted, userState);
        }
        
        private void OnpackageIdSegmentDeactivationOperationCompleted(object arg) {
            if ((this.packageIdSegmentDeactivationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.packageIdSegmentDeactivationCompleted(this, new packageIdSegmentDeactivationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://priravik.com/ws/registration/v7/validateAccountMeter", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [TraceExtension()]
        [return: System.Xml.Serialization.XmlElementAttribute("ValidateMeterReply", Namespace="http://priravik.com/ws/registration/v7")]
        public ValidateMeterReply validateAccountMeter([System.Xml.Serialization.XmlElementAttribute(Namespace="http://priravik.com/ws/registration/v7")] ValidateMeterRequest ValidateMeterRequest) {
            object[] results = this.Invoke("validateAccountMeter", new object[] {
                        ValidateMeterRequest});
            return ((ValidateMeterReply)(results[0]));
        }
        
        /// <remarks/>
        public void validateAccountMeterAsync(ValidateMeterRequest ValidateMeterRequest) {
            this.validateAccountMeterAsync(ValidateMeterRequest, null);
        }
        
        /// <remarks/>
        public void validateAccountMeterAsync(ValidateMeterRequest ValidateMeterRequest, object userState) {
            if ((this.validateAccountMeterOperationCompleted == null)) {
                this.validateAccountMeterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnvalidateAccountMeterOperationCompleted);
            }
            this.InvokeAsync("validateAccountMeter", new object[] {
                        ValidateMeterRequest}, this.validateAccountMeterOperationCompleted, userState);
        }
        
        private void OnvalidateAccountMeterOperationCompleted(object arg) {
            if ((this.validateAccountMeterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.validateAccountMeterCompleted(this, new validateAccountMeterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://priravik.com/ws/registration/v7/registerWebUser", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [TraceExtension()]
        [return: System.Xml.Serialization.XmlElementAttribute("RegisterWebUserReply", Namespace="http://priravik.com/ws/registration/v7")]
        public RegisterWebUserReply registerWebUser([System.Xml.Serialization.XmlElementAttribute(Namespace="http://priravik.com/ws/registration/v7")] RegisterWebUserRequest RegisterWebUserRequest) {
            object[] results = this.Invoke("registerWebUser", new object[] {
                        RegisterWebUserRequest});
            return ((RegisterWebUserReply)(results[0]));
        }
        
        /// <remarks/>
        public void registerWebUserAsync(RegisterWebUserRequest RegisterWebUserRequest) {
            this.registerWebUserAsync(RegisterWebUserRequest, null);
        }
        
        /// <remarks/>
        public void registerWebUserAsync(RegisterWebUserRequest RegisterWebUserRequest, object userState) {
            if ((this.registerWebUserOperationCompleted == null)) {
                this.registerWebUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnregisterWebUserOperationCompleted);
            }
            this.InvokeAsync("registerWebUser", new object[] {
                        RegisterWebUserRequest}, this.registerWebUserOperationCompleted, userState);
        }
        
        private void OnregisterWebUserOperationCompleted(object arg) {
            if ((this.registerWebUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.registerWebUserCompleted(this, new registerWebUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://priravik.com/ws/registration/v7/packageIdSegmentUsageUpdate", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [TraceExtension()]
        [return: System.Xml.Serialization.XmlElementAttribute("PackageIdSegmentUsageUpdateReply", Namespace="http://priravik.com/ws/registration/v7")]
        public PackageIdSegmentUsageUpdateReply packageIdSegmentUsageUpdate([System.Xml.Serialization.XmlElementAttribute(Namespace="http://priravik.com/ws/registration/v7")] PackageIdSegmentUsageUpdateRequest PackageIdSegmentUsageUpdateRequest) {
            object[] results = this.Invoke("packageIdSegmentUsageUpdate", new object[] {
                        PackageIdSegmentUsageUpdateRequest});
            return ((PackageIdSegmentUsageUpdateReply)(results[0]));
        }
        
        /// <remarks/>
        public void packageIdSegmentUsageUpdateAsync(PackageIdSegmentUsageUpdateRequest PackageIdSegmentUsageUpdateRequest) {
            this.packageIdSegmentUsageUpdateAsync(PackageIdSegmentUsageUpdateRequest, null);
        }
        
        /// <remarks/>
        public void packageIdSegmentUsageUpdateAsync(PackageIdSegmentUsageUpdateRequest PackageIdSegmentUsageUpdateRequest, object userState) {
            if ((this.packageIdSegmentUsageUpdateOperationCompleted == null)) {
                this.packageIdSegmentUsageUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnpackageIdSegmentUsageUpdateOperationCompleted);
            }
            this.InvokeAsync("packageIdSegmentUsageUpdate", new object[] {
                        PackageIdSegmentUsageUpdateRequest}, this.packageIdSegmentUsageUpdateOperationCompleted, userState);
        }
        
        private void OnpackageIdSegmentUsageUpdateOperationCompleted(object arg) {
            if ((this.packageIdSegmentUsageUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.packageIdSegmentUsageUpdateCompleted(this, new packageIdSegmentUsageUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://priravik.com/ws/registration/v7/meterAutoConfigurationStatus", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("MeterAutoConfigurationStatusReply", Namespace="http://priravik.com/ws/registration/v7")]
        public MeterAutoConfigurationStatusReply meterAutoConfigurationStatus([System.Xml.Serialization.XmlElementAttribute(Namespace="http://priravik.com/ws/registration/v7")] MeterAutoConfigurationStatusRequest MeterAutoConfigurationStatusRequest) {
            object[] results = this.Invoke("meterAutoConfigurationStatus", new object[] {
                        MeterAutoConfigurationStatusRequest});
            return ((MeterAutoConfigurationStatusReply)(results[0]));
        }
        
        /// <remarks/>
        public void meterAutoConfigurationStatusAsync(MeterAutoConfigurationStatusRequest MeterAutoConfigurationStatusRequest) {
            this.meterAutoConfigurationStatusAsync(MeterAutoConfigurationStatusRequest, null);
        }
        
        /// <remarks/>
        public void meterAutoConfigurationStatusAsync(MeterAutoConfigurationStatusRequest MeterAutoConfigurationStatusRequest, object userState) {
            if ((this.meterAutoConfigurationStatusOperationCompleted == null)) {
                this.meterAutoConfigurationStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmeterAutoConfigurationStatusOperationCompleted);
            }
            this.InvokeAsync("meterAutoConfigurationStatus", new object[] {
                        MeterAutoConfigurationStatusRequest}, this.meterAutoConfigurationStatusOperationCompleted, userState);
        }
        
        private void OnmeterAutoConfigurationStatusOperationCompleted(object arg) {
            if ((this.meterAutoConfigurationStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.meterAutoConfigurationStatusCompleted(this, new meterAutoConfigurationStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://priravik.com/ws/registration/v7/updateParentAndChildMeters", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [TraceExtension()]
        [return: System.Xml.Serialization.XmlElementAttribute("ParentAndChildMetersUpdateReply", Namespace="http://priravik.com/ws/registration/v7")]
        public ParentAndChildMetersUpdateReply updateParentAndChildMeters([System.Xml.Serialization.XmlElementAttribute(Namespace="http://priravik.com/ws/registration/v7")] ParentAndChildMetersUpdateRequest ParentAndChildMetersUpdateRequest) {
            object[] results = this.Invoke("updateParentAndChildMeters", new object[] {
                        ParentAndChildMetersUpdateRequest});
            return ((ParentAndChildMetersUpdateReply)(results[0]));
        }
        
        /// <remarks/>
        public void updateParentAndChildMetersAsync(ParentAndChildMetersUpdateRequest ParentAndChildMetersUpdateRequest) {
            this.updateParentAndChildMetersAsync(ParentAndChildMetersUpdateRequest, null);
        }
        
        /// <remarks/>
        public void updateParentAndChildMetersAsync(ParentAndChildMetersUpdateRequest ParentAndChildMetersUpdateRequest, object userState) {
            if ((this.updateParentAndChildMetersOperationCompleted == null)) {
                this.updateParentAndChildMetersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateParentAndChildMetersOperationCompleted);
            }
            this.InvokeAsync("updateParentAndChildMeters", new object[] {
                        ParentAndChildMetersUpdateRequest}, this.updateParentAndChildMetersOperationCompleted, userState);
        }
        
        private void OnupdateParentAndChildMetersOperationCompleted(object arg) {
            if ((this.updateParentAndChildMetersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateParentAndChildMetersCompleted(this, new updateParentAndChildMetersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://priravik.com/ws/registration/v7/meterAutoConfiguration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [TraceExtension()]
        [return: System.Xml.Serialization.XmlElementAttribute("MeterAutoConfigurationReply", Namespace="http://priravik.com/ws/registration/v7")]
        public MeterAutoConfigurationReply meterAutoConfiguration([System.Xml.Serialization.XmlElementAttribute(Namespace="http://priravik.com/ws/registration/v7")] MeterAutoConfigurationRequest MeterAutoConfigurationRequest) {
            object[] results = this.Invoke("meterAutoConfiguration", new object[] {
                        MeterAutoConfigurationRequest});
            return ((MeterAutoConfigurationReply)(results[0]));
        }
        
        /// <remarks/>
        public void meterAutoConfigurationAsync(MeterAutoConfigurationRequest MeterAutoConfigurationRequest) {
            this.meterAutoConfigurationAsync(MeterAutoConfigurationRequest, null);
        }
        
        /// <remarks/>
        public void meterAutoConfigurationAsync(MeterAutoConfigurationRequest MeterAutoConfigurationRequest, object userState) {
            if ((this.meterAutoConfigurationOperationCompleted == null)) {
                this.meterAutoConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmeterAutoConfigurationOperationCompleted);
            }
            this.InvokeAsync("meterAutoConfiguration", new object[] {
                        MeterAutoConfigurationRequest}, this.meterAutoConfigurationOperationCompleted, userState);
        }
        
        private void OnmeterAutoConfigurationOperationCompleted(object arg) {
            if ((this.meterAutoConfigurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.meterAutoConfigurationCompleted(this, new meterAutoConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://priravik.com/ws/registration/v7/versionCapture", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [TraceExtension()]
        [return: System.Xml.Serialization.XmlElementAttribute("VersionCaptureReply", Namespace="http://priravik.com/ws/registration/v7")]
        public VersionCaptureReply versionCapture([System.Xml.Serialization.XmlElementAttribute(Namespace="http://priravik.com/ws/registration/v7")] VersionCaptureRequest VersionCaptureRequest) {
            object[] results = this.Invoke("versionCapture", new object[] {
                        VersionCaptureRequest});
            return ((VersionCaptureReply)(results[0]));
        }
        
        /// <remarks/>
        public void versionCaptureAsync(VersionCaptureRequest VersionCaptureRequest) {
            this.versionCaptureAsync(VersionCaptureRequest, null);
        }
        
        /// <remarks/>
        public void versionCaptureAsync(VersionCaptureRequest VersionCaptureRequest, object userState) {
            if ((this.versionCaptureOperationCompleted == null)) {
                this.versionCaptureOperationCompleted = new System.Threading.SendOrPostCallback(this.OnversionCaptureOperationCompleted);
            }
            this.InvokeAsync("versionCapture", new object[] {
                        VersionCaptureRequest}, this.versionCaptureOperationCompleted, userState);
        }
        
        private void OnversionCaptureOperationCompleted(object arg) {
            if ((this.versionCaptureCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.versionCaptureCompleted(this, new versionCaptureCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://priravik.com/ws/registration/v7/packageIdSegment", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [TraceExtension()]
        [return: System.Xml.Serialization.XmlElementAttribute("PackageIdSegmentReply", Namespace="http://priravik.com/ws/registration/v7")]
        public PackageIdSegmentReply packageIdSegment([System.Xml.Serialization.XmlElementAttribute(Namespace="http://priravik.com/ws/registration/v7")] PackageIdSegmentRequest PackageIdSegmentRequest) {
            object[] results = this.Invoke("packageIdSegment", new object[] {
                        PackageIdSegmentRequest});
            return ((PackageIdSegmentReply)(results[0]));
        }
        
        /// <remarks/>
        public void packageIdSegmentAsync(PackageIdSegmentRequest PackageIdSegmentRequest) {
            this.packageIdSegmentAsync(PackageIdSegmentRequest, null);
        }
        
        /// <remarks/>
        public void packageIdSegmentAsync(PackageIdSegmentRequest PackageIdSegmentRequest, object userState) {
            if ((this.packageIdSegmentOperationCompleted == null)) {
                this.packageIdSegmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnpackageIdSegmentOperationCompleted);
            }
            this.InvokeAsync("packageIdSegment", new object[] {
                        PackageIdSegmentRequest}, this.packageIdSegmentOperationCompleted, userState);
        }
        
        private void OnpackageIdSegmentOperationCompleted(object arg) {
            if ((this.packageIdSegmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.packageIdSegmentCompleted(this, new packageIdSegmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://priravik.com/ws/registration/v7/registerInternalUser", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [TraceExtension()]
        [return: System.Xml.Serialization.XmlElementAttribute("RegisterInternalUserReply", Namespace="http://priravik.com/ws/registration/v7")]
        public RegisterInternalUserReply registerInternalUser([System.Xml.Serialization.XmlElementAttribute(Namespace="http://priravik.com/ws/registration/v7")] RegisterInternalUserRequest RegisterInternalUserRequest) {
            object[] results = this.Invoke("registerInternalUser", new object[] {
                        RegisterInternalUserRequest});
            return ((RegisterInternalUserReply)(results[0]));
        }
        
        /// <remarks/>
        public void registerInternalUserAsync(RegisterInternalUserRequest RegisterInternalUserRequest) {
            this.registerInternalUserAsync(RegisterInternalUserRequest, null);
        }
        
        /// <remarks/>
        public void registerInternalUserAsync(RegisterInternalUserRequest RegisterInternalUserRequest, object userState) {
            if ((this.registerInternalUserOperationCompleted == null)) {
                this.registerInternalUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnregisterInternalUserOperationCompleted);
            }
            this.InvokeAsync("registerInternalUser", new object[] {
                        RegisterInternalUserRequest}, this.registerInternalUserOperationCompleted, userState);
        }
        
        private void OnregisterInternalUserOperationCompleted(object arg) {
            if ((this.registerInternalUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.registerInternalUserCompleted(this, new registerInternalUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://priravik.com/ws/registration/v7/subscription", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [TraceExtension()]
        [return: System.Xml.Serialization.XmlElementAttribute("SubscriptionReply", Namespace="http://priravik.com/ws/registration/v7")]
        public SubscriptionReply subscription([System.Xml.Serialization.XmlElementAttribute(Namespace="http://priravik.com/ws/registration/v7")] SubscriptionRequest SubscriptionRequest) {
            object[] results = this.Invoke("subscription", new object[] {
                        SubscriptionRequest});
            return ((SubscriptionReply)(results[0]));
        }
        
        /// <remarks/>
        public void subscriptionAsync(SubscriptionRequest SubscriptionRequest) {
            this.subscriptionAsync(SubscriptionRequest, null);
        }
        
        /// <remarks/>
        public void subscriptionAsync(SubscriptionRequest SubscriptionRequest, object userState) {
            if ((this.subscriptionOperationCompleted == null)) {
                this.subscriptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsubscriptionOperationCompleted);
            }
            this.InvokeAsync("subscription", new object[] {
                        SubscriptionRequest}, this.subscriptionOperationCompleted, userState);
        }
        
        private void OnsubscriptionOperationCompleted(object arg) {
            if ((this.subscriptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.subscriptionCompleted(this, new subscriptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}

#pragma warning restore 1591
