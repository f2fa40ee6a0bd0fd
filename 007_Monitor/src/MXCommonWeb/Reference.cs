namespace Monitor.MXCommonWeb {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="MXCommon", Namespace="http://tempuri.org/MXCommon.xsd")]
    public partial class MXCommon : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public MXCommon() {
            this.Url = global::Monitor.Properties.Settings.Default.Monitor_MXCommonWeb_MXCommon;
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse GetModuleType([System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] out byte[] pui8ModuleType) {
            object[] results = this.Invoke("GetModuleType", new object[0]);
            pui8ModuleType = ((byte[])(results[1]));
            return ((DefaultResponse)(results[0]));
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tempuri.org/MXCommon.xsd")]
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
