#pragma warning disable 1591

namespace ReadDigitalInputs.MSXExxxxWeb {
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TransducerGetChannelConfigurationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal TransducerGetChannelConfigurationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ReadDigitalInputs.MSXExxxxWeb.DefaultResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReadDigitalInputs.MSXExxxxWeb.DefaultResponse)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public ulong ulType {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ulong)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public ulong ulTransducerIndex {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ulong)(this.results[2]));
            }
        }
        
        /// <remarks/>
        public ulong ulCalibrated {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ulong)(this.results[3]));
            }
        }
        
        /// <remarks/>
        public ulong ulDirection {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ulong)(this.results[4]));
            }
        }
    }
}

#pragma warning restore 1591
