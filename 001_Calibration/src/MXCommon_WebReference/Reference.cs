namespace Calibration.MXCommon_WebReference {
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
        }
    }
}
