namespace CompareLogic.MSXExxxxWeb {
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
    public partial class MSXExxxx : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public MSXExxxx() {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse SinCosGetNumberOfChannels(ulong ulOption1, out ulong ulValue) {
            object[] results = this.Invoke("SinCosGetNumberOfChannels", new object[] {
                        ulOption1});
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse SinCosGetConfiguration(ulong ulChannel, ulong ulOption1, ulong ulOption2, out ulong ulInitialisationState, out double dSignalPeriod, out ulong ulResolution, out ulong ulIndexState, out ulong ulIndexEdge, out ulong ulIndexAction, out ulong ulCompareLogicState, out double dCompareLogicValue, out ulong ulCompareLogicValueFormat, out ulong ulCompareLogicMode, out ulong ulCompareLogicSynchro, out ulong syserrno, out ulong ulErrorParam) {
            object[] results = this.Invoke("SinCosGetConfiguration", new object[] {
                        ulChannel,
                        ulOption1,
                        ulOption2});
            ulInitialisationState = ((ulong)(results[1]));
            dSignalPeriod = ((double)(results[2]));
            ulResolution = ((ulong)(results[3]));
            ulIndexState = ((ulong)(results[4]));
            ulIndexEdge = ((ulong)(results[5]));
            ulIndexAction = ((ulong)(results[6]));
            ulCompareLogicState = ((ulong)(results[7]));
            dCompareLogicValue = ((double)(results[8]));
            ulCompareLogicValueFormat = ((ulong)(results[9]));
            ulCompareLogicMode = ((ulong)(results[10]));
            ulCompareLogicSynchro = ((ulong)(results[11]));
            syserrno = ((ulong)(results[12]));
            ulErrorParam = ((ulong)(results[13]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int SinCosInitAndEnableCompareLogic(ulong ulChannel, double dValue, ulong ulValueFormat, ulong ulMode, ulong ulSynchro, ulong ulOption1, ulong ulOption2, out int syserrno) {
            object[] results = this.Invoke("SinCosInitAndEnableCompareLogic", new object[] {
                        ulChannel,
                        dValue,
                        ulValueFormat,
                        ulMode,
                        ulSynchro,
                        ulOption1,
                        ulOption2});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int SinCosDisableAndReleaseCompareLogic(ulong ulChannel, ulong ulOption1, ulong ulOption2, out int syserrno) {
            object[] results = this.Invoke("SinCosDisableAndReleaseCompareLogic", new object[] {
                        ulChannel,
                        ulOption1,
                        ulOption2});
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
}
