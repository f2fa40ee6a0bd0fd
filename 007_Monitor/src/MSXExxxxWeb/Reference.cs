namespace Monitor.MSXExxxxWeb {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="MSXExxxx", Namespace="http://tempuri.org/MSXExxxx.xsd")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(AcquisitionSequenceInitAndStartChannelListParam))]
    public partial class MSXExxxx : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public MSXExxxx() {
            this.Url = global::Monitor.Properties.Settings.Default.Monitor_MSXExxxxWeb_MSXExxxx;
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse AcquisitionGetNumberOfChannels(ulong ulOption1, out ulong ulValue) {
            object[] results = this.Invoke("AcquisitionGetNumberOfChannels", new object[] {
                        ulOption1});
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse AcquisitionGetChannelInfo(ulong ulChannel, ulong ulOption1, out ulong ulType, out ulong ulHwPosition, out ulong ulChannelIndex) {
            object[] results = this.Invoke("AcquisitionGetChannelInfo", new object[] {
                        ulChannel,
                        ulOption1});
            ulType = ((ulong)(results[1]));
            ulHwPosition = ((ulong)(results[2]));
            ulChannelIndex = ((ulong)(results[3]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int AcquisitionSequenceInitAndStart(ulong ulNbrOfChannel, AcquisitionSequenceInitAndStartChannelListParam psChannelList, ulong ulAcquisitionTime, ulong ulAcquisitionTimeUnit, ulong ulNbrOfSequence, ulong ulNbrMaxSequenceToTransfer, ulong ulTriggerMask, ulong ulTriggerMode, ulong ulHardwareTriggerEdge, ulong ulHardwareTriggerCount, ulong ulByTriggerNbrOfSeqToAcquire, ulong ulDataFormat, ulong ulForceStart, ulong ulOption1, ulong ulOption2, ulong ulOption3, out int syserrno) {
            object[] results = this.Invoke("AcquisitionSequenceInitAndStart", new object[] {
                        ulNbrOfChannel,
                        psChannelList,
                        ulAcquisitionTime,
                        ulAcquisitionTimeUnit,
                        ulNbrOfSequence,
                        ulNbrMaxSequenceToTransfer,
                        ulTriggerMask,
                        ulTriggerMode,
                        ulHardwareTriggerEdge,
                        ulHardwareTriggerCount,
                        ulByTriggerNbrOfSeqToAcquire,
                        ulDataFormat,
                        ulForceStart,
                        ulOption1,
                        ulOption2,
                        ulOption3});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int AcquisitionSequenceStopAndRelease(out int syserrno) {
            object[] results = this.Invoke("AcquisitionSequenceStopAndRelease", new object[0]);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tempuri.org/MSXExxxx.xsd")]
    public partial class AcquisitionSequenceInitAndStartChannelListParam {
        
        private ulong[] ulChannelListField;
        
        /// <remarks/>
        public ulong[] ulChannelList {
            get {
                return this.ulChannelListField;
            }
            set {
                this.ulChannelListField = value;
            }
        }
        
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tempuri.org/MSXExxxx.xsd")]
    public partial class DefaultResponse {
        
        private int iReturnValueField;
        
        private int syserrnoField;
        
        /// <remarks/>
        public int iReturnValue {
            get {
                return this.iReturnValueField;
            }
            set {
                this.iReturnValueField = value;
            }
        }
        
        /// <remarks/>
        public int syserrno {
            get {
                return this.syserrnoField;
            }
            set {
                this.syserrnoField = value;
            }
        }
        
    }
}
