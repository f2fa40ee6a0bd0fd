namespace Calibration.MSXExxxx_WebReference {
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
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(TransducerTypeInfo))]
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
        public DefaultResponse TransducerGetChannelTransducersList(ulong ulChannel, ulong ulOption1, out ulong ulTransducerNbr, out ulong[] ulCalibrated, out TransducerTypeInfo[] sTransducerTypeInfo) {
            object[] results = this.Invoke("TransducerGetChannelTransducersList", new object[] {
                        ulChannel,
                        ulOption1});
            ulTransducerNbr = ((ulong)(results[1]));
            ulCalibrated = ((ulong[])(results[2]));
            sTransducerTypeInfo = ((TransducerTypeInfo[])(results[3]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int TransducerCalibrationStart(ulong ulChannel, ulong ulTransducerIndex, double dPosition, ulong ulOption1, out int syserrno) {
            object[] results = this.Invoke("TransducerCalibrationStart", new object[] {
                        ulChannel,
                        ulTransducerIndex,
                        dPosition,
                        ulOption1});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse TransducerCalibrationGetCurrentStatus(ulong ulOption1, out ulong ulStatus, out ulong ulChannel, out ulong ulTransducerIndex, out double dPosition, out double dValue) {
            object[] results = this.Invoke("TransducerCalibrationGetCurrentStatus", new object[] {
                        ulOption1});
            ulStatus = ((ulong)(results[1]));
            ulChannel = ((ulong)(results[2]));
            ulTransducerIndex = ((ulong)(results[3]));
            dPosition = ((double)(results[4]));
            dValue = ((double)(results[5]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int TransducerCalibrationNextStep(ulong ulOption1, out int syserrno) {
            object[] results = this.Invoke("TransducerCalibrationNextStep", new object[] {
                        ulOption1});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int TransducerCalibrationBreak(ulong ulOption1, out int syserrno) {
            object[] results = this.Invoke("TransducerCalibrationBreak", new object[] {
                        ulOption1});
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
    public partial class TransducerTypeInfo {
        
        private ulong ulTransducerIndexField;
        
        private byte[] cNameField;
        
        private ulong ulTypeField;
        
        private double dVeffField;
        
        private double dRangeField;
        
        private double dSensitivityField;
        
        private ulong ulNominalFrequencyField;
        
        private ulong ulImpedanceField;
        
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
        [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")]
        public byte[] cName {
            get {
                return this.cNameField;
            }
            set {
                this.cNameField = value;
            }
        }
        
        /// <remarks/>
        public ulong ulType {
            get {
                return this.ulTypeField;
            }
            set {
                this.ulTypeField = value;
            }
        }
        
        /// <remarks/>
        public double dVeff {
            get {
                return this.dVeffField;
            }
            set {
                this.dVeffField = value;
            }
        }
        
        /// <remarks/>
        public double dRange {
            get {
                return this.dRangeField;
            }
            set {
                this.dRangeField = value;
            }
        }
        
        /// <remarks/>
        public double dSensitivity {
            get {
                return this.dSensitivityField;
            }
            set {
                this.dSensitivityField = value;
            }
        }
        
        /// <remarks/>
        public ulong ulNominalFrequency {
            get {
                return this.ulNominalFrequencyField;
            }
            set {
                this.ulNominalFrequencyField = value;
            }
        }
        
        /// <remarks/>
        public ulong ulImpedance {
            get {
                return this.ulImpedanceField;
            }
            set {
                this.ulImpedanceField = value;
            }
        }
        
    }
}
