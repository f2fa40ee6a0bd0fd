namespace TransducerCalibrationData.MSXExxxxWeb {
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
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(TransducerCalibrationInfo))]
    public partial class MSXExxxx : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public MSXExxxx() {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse TransducerGetNumberOfChannels(ulong ulOption1, out ulong ulValue) {
            object[] results = this.Invoke("TransducerGetNumberOfChannels", new object[] {
                        ulOption1});
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse TransducerGetChannelTransducersCalibrationDataList(ulong ulChannel, ulong ulOption1, out ulong ulTransducerNbr, out TransducerCalibrationInfo[] sTransducerCalibrationInfo) {
            object[] results = this.Invoke("TransducerGetChannelTransducersCalibrationDataList", new object[] {
                        ulChannel,
                        ulOption1});
            ulTransducerNbr = ((ulong)(results[1]));
            sTransducerCalibrationInfo = ((TransducerCalibrationInfo[])(results[2]));
            return ((DefaultResponse)(results[0]));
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tempuri.org/MSXExxxx.xsd")]
    public partial class TransducerCalibrationInfo {
        
        private ulong ulUsedField;
        
        private ulong ulCalibratedField;
        
        private ulong ulTransducerIndexField;
        
        private ulong ulSecGainCoarseField;
        
        private ulong ulSecGainFineField;
        
        private ulong ulFeedbackGainCoarseField;
        
        private ulong ulFeedbackGainFineField;
        
        private ulong ulFeedbackOffsetField;
        
        private ulong ulCorrectionFactorLeftField;
        
        private ulong ulCorrectionFactorRightField;
        
        /// <remarks/>
        public ulong ulUsed {
            get {
                return this.ulUsedField;
            }
            set {
                this.ulUsedField = value;
            }
        }
        
        /// <remarks/>
        public ulong ulCalibrated {
            get {
                return this.ulCalibratedField;
            }
            set {
                this.ulCalibratedField = value;
            }
        }
        
        /// <remarks/>
        public ulong ulTransducerIndex {
            get {
                return this.ulTransducerIndexField;
            }
            set {
                this.ulTransducerIndexField = value;
            }
        }
        
        /// <remarks/>
        public ulong ulSecGainCoarse {
            get {
                return this.ulSecGainCoarseField;
            }
            set {
                this.ulSecGainCoarseField = value;
            }
        }
        
        /// <remarks/>
        public ulong ulSecGainFine {
            get {
                return this.ulSecGainFineField;
            }
            set {
                this.ulSecGainFineField = value;
            }
        }
        
        /// <remarks/>
        public ulong ulFeedbackGainCoarse {
            get {
                return this.ulFeedbackGainCoarseField;
            }
            set {
                this.ulFeedbackGainCoarseField = value;
            }
        }
        
        /// <remarks/>
        public ulong ulFeedbackGainFine {
            get {
                return this.ulFeedbackGainFineField;
            }
            set {
                this.ulFeedbackGainFineField = value;
            }
        }
        
        /// <remarks/>
        public ulong ulFeedbackOffset {
            get {
                return this.ulFeedbackOffsetField;
            }
            set {
                this.ulFeedbackOffsetField = value;
            }
        }
        
        /// <remarks/>
        public ulong ulCorrectionFactorLeft {
            get {
                return this.ulCorrectionFactorLeftField;
            }
            set {
                this.ulCorrectionFactorLeftField = value;
            }
        }
        
        /// <remarks/>
        public ulong ulCorrectionFactorRight {
            get {
                return this.ulCorrectionFactorRightField;
            }
            set {
                this.ulCorrectionFactorRightField = value;
            }
        }
        
    }
}
