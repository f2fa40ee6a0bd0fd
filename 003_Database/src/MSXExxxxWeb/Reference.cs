namespace Database.MSXExxxxWeb {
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
            this.Url = global::Database.Properties.Settings.Default.Database_MSXExxxxWeb_MSXExxxx;
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse TransducerDataBaseGetList(ulong ulOption1, out ulong ulTransducerNbr, out TransducerTypeInfo[] sTransducerTypeInfo) {
            object[] results = this.Invoke("TransducerDataBaseGetList", new object[] {
                        ulOption1});
            ulTransducerNbr = ((ulong)(results[1]));
            sTransducerTypeInfo = ((TransducerTypeInfo[])(results[2]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int TransducerDataBaseAdd(ulong ulTransducerIndex, string cName, ulong ulType, double dVeff, double dRange, double dSensitivity, ulong ulNominalFrequency, ulong ulImpedance, ulong ulOption1, out int syserrno) {
            object[] results = this.Invoke("TransducerDataBaseAdd", new object[] {
                        ulTransducerIndex,
                        cName,
                        ulType,
                        dVeff,
                        dRange,
                        dSensitivity,
                        ulNominalFrequency,
                        ulImpedance,
                        ulOption1});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int TransducerDataBaseDelete(ulong ulTransducerIndex, ulong ulOption1, out int syserrno) {
            object[] results = this.Invoke("TransducerDataBaseDelete", new object[] {
                        ulTransducerIndex,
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tempuri.org/MSXExxxx.xsd")]
    public enum ULTRASONIC_TYPE {
        
        /// <remarks/>
        pc_xTypeHalfBridgeSystem,
        
        /// <remarks/>
        pc_xTypeLvdtSystem,
        
        /// <remarks/>
        pc_xTypeMahrHbSystem,
        
        /// <remarks/>
        pc_xTypeMahrLvdtSystem,
    }
}
