/*
 * Turns temperature, transducer and transducer-database operations on a remote service into typed
 * C# calls on the MSXExxxx SOAP RPC proxy. An operation can have up to four call forms: a blocking
 * method over Invoke, a Begin/End pair over BeginInvoke and EndInvoke, and two Async overloads
 * over InvokeAsync whose replies return through a private On...OperationCompleted method. Each
 * call form sends the arguments as an object array in parameter order under the operation's name.
 * It reads the reply as an object array whose slot 0 is the return value and whose later slots
 * fill the out parameters in signature order. The state these methods share is the per-operation
 * SendOrPostCallback fields, built lazily by the Async overloads, and the two-letter fields the
 * completion methods check and call.
 */
namespace CompareLogic.MSXExxxx_WebReference {
    using System.Web.Services;
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System;
    
    
    public partial class MSXExxxx : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Runs when an asynchronous TemperatureSetSamplingRate call finishes. arg is the object
        /// InvokeAsync passes to its SendOrPostCallback, and its parts are rewrapped in the args
        /// type for this operation.
        /// </summary>
        private void OnTemperatureSetSamplingRateOperationCompleted(object arg) {
            // When bb is null the completion is dropped: nothing is called and the reply, error or
            // cancellation is not reported anywhere.
            if ((this.bb != null)) {
                // The cast relies on InvokeAsync handing the callback an InvokeCompletedEventArgs;
                // a different object would throw InvalidCastException here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded unchanged and this proxy
                // is the sender, so the receiver gets the raw reply array and the userState given
                // to the Async overload.
                this.bb(this, new TemperatureSetSamplingRateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse TemperatureGetConfiguration(ulong ulChannel, ulong ilOption1, out ulong ulClass, out ulong ulType, out ulong ulBaseSamplingRate) {
            // Blocks until the reply arrives. Invoke serializes ulChannel and then ilOption1 as
            // the RPC parameters, and a SOAP fault or transport error is thrown from here before
            // any out value is assigned.
            object[] results = this.Invoke("TemperatureGetConfiguration", new object[] {
                        ulChannel,
                        ilOption1});
            // The reply array holds the return value at index 0 and the out parameters after it,
            // so index 1 is ulClass, 2 is ulType and 3 is ulBaseSamplingRate. Each slot is unboxed
            // to ulong, and a null slot would throw NullReferenceException.
            ulClass = ((ulong)(results[1]));
            ulType = ((ulong)(results[2]));
            ulBaseSamplingRate = ((ulong)(results[3]));
            // The DefaultResponse in slot 0 is the element the return attribute names sResponse.
            // It is returned only after all three out values are set.
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginTemperatureGetConfiguration(ulong ulChannel, ulong ilOption1, System.AsyncCallback callback, object asyncState) {
            // Starts the same request without blocking. callback and asyncState go to BeginInvoke
            // untouched, and the IAsyncResult returned here is what EndTemperatureGetConfiguration
            // needs to collect the reply.
            return this.BeginInvoke("TemperatureGetConfiguration", new object[] {
                        ulChannel,
                        ilOption1}, callback, asyncState);
        }
        
        /// <remarks/>
        public DefaultResponse EndTemperatureGetConfiguration(System.IAsyncResult asyncResult, out ulong ulClass, out ulong ulType, out ulong ulBaseSamplingRate) {
            // EndInvoke waits for the call begun by BeginTemperatureGetConfiguration if it is
            // still running, and it rethrows that call's failure. The slot layout read below is
            // the same as in the blocking form.
            object[] results = this.EndInvoke(asyncResult);
            ulClass = ((ulong)(results[1]));
            ulType = ((ulong)(results[2]));
            ulBaseSamplingRate = ((ulong)(results[3]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public void TemperatureGetConfigurationAsync(ulong ulChannel, ulong ilOption1) {
            // Forwards to the three-argument overload with a null userState, so the completion
            // sees null as UserState.
            this.TemperatureGetConfigurationAsync(ulChannel, ilOption1, null);
        }
        
        /// <remarks/>
        public void TemperatureGetConfigurationAsync(ulong ulChannel, ulong ilOption1, object userState) {
            // The completion delegate is created once per proxy instance, on the first Async call,
            // and reused afterwards. Every later call posts to the same
            // OnTemperatureGetConfigurationOperationCompleted.
            if ((this.TemperatureGetConfigurationOperationCompleted == null)) {
                this.TemperatureGetConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTemperatureGetConfigurationOperationCompleted);
            }
            // InvokeAsync returns at once. When the call ends, the delegate above is called with
            // an InvokeCompletedEventArgs carrying the reply array, any error, the cancellation
            // flag and userState.
            this.InvokeAsync("TemperatureGetConfiguration", new object[] {
                        ulChannel,
                        ilOption1}, this.TemperatureGetConfigurationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Rewraps the completed call as TemperatureGetConfigurationCompletedEventArgs. The raw
        /// results it receives have the DefaultResponse at index 0 and the three ulong outputs at
        /// indexes 1 to 3.
        /// </summary>
        private void OnTemperatureGetConfigurationOperationCompleted(object arg) {
            // If bc is null the completion is silently ignored.
            if ((this.bc != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bc(this, new TemperatureGetConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse TemperatureDiagnostic(ulong ulChannel, ulong ulOption1, out ulong ulValue) {
            // Sends ulChannel then ulOption1. The reply carries the DefaultResponse and one
            // further value.
            object[] results = this.Invoke("TemperatureDiagnostic", new object[] {
                        ulChannel,
                        ulOption1});
            // results[1] is unboxed into ulValue before results[0] is returned, so a fault thrown
            // by Invoke leaves ulValue unassigned for the caller.
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginTemperatureDiagnostic(ulong ulChannel, ulong ulOption1, System.AsyncCallback callback, object asyncState) {
            // Same arguments, in the same order, as the blocking TemperatureDiagnostic, handed to
            // BeginInvoke with the caller's callback and state.
            return this.BeginInvoke("TemperatureDiagnostic", new object[] {
                        ulChannel,
                        ulOption1}, callback, asyncState);
        }
        
        /// <remarks/>
        public DefaultResponse EndTemperatureDiagnostic(System.IAsyncResult asyncResult, out ulong ulValue) {
            // Unpacks the reply exactly as the blocking form does: index 1 goes to ulValue and
            // index 0 is returned. Any error of the call is rethrown by EndInvoke first.
            object[] results = this.EndInvoke(asyncResult);
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public void TemperatureDiagnosticAsync(ulong ulChannel, ulong ulOption1) {
            // Forwards with a null userState.
            this.TemperatureDiagnosticAsync(ulChannel, ulOption1, null);
        }
        
        /// <remarks/>
        public void TemperatureDiagnosticAsync(ulong ulChannel, ulong ulOption1, object userState) {
            // Lazily creates the completion delegate for this operation. The field is kept on the
            // instance and reused by every later TemperatureDiagnosticAsync call.
            if ((this.TemperatureDiagnosticOperationCompleted == null)) {
                this.TemperatureDiagnosticOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTemperatureDiagnosticOperationCompleted);
            }
            // Posts the request and returns. The reply reaches
            // OnTemperatureDiagnosticOperationCompleted through the delegate stored above.
            this.InvokeAsync("TemperatureDiagnostic", new object[] {
                        ulChannel,
                        ulOption1}, this.TemperatureDiagnosticOperationCompleted, userState);
        }
        
        /// <summary>
        /// Rewraps the finished TemperatureDiagnostic call in
        /// TemperatureDiagnosticCompletedEventArgs.
        /// </summary>
        private void OnTemperatureDiagnosticOperationCompleted(object arg) {
            // When bd is null the result of the asynchronous call is dropped.
            if ((this.bd != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bd(this, new TemperatureDiagnosticCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse TransducerGetNumberOfChannels(ulong ulOption1, out ulong ulValue) {
            // Only ulOption1 is sent, as the single RPC parameter; this operation takes no channel
            // argument.
            object[] results = this.Invoke("TransducerGetNumberOfChannels", new object[] {
                        ulOption1});
            // ulValue comes from index 1 and is passed to the caller unchanged. The
            // DefaultResponse comes from index 0.
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginTransducerGetNumberOfChannels(ulong ulOption1, System.AsyncCallback callback, object asyncState) {
            // Begins the one-argument request. Finish it with EndTransducerGetNumberOfChannels,
            // passing the IAsyncResult returned here.
            return this.BeginInvoke("TransducerGetNumberOfChannels", new object[] {
                        ulOption1}, callback, asyncState);
        }
        
        /// <remarks/>
        public DefaultResponse EndTransducerGetNumberOfChannels(System.IAsyncResult asyncResult, out ulong ulValue) {
            // EndInvoke blocks until the reply is in if needed. Slot 1 is then unboxed to ulong,
            // and slot 0 is returned.
            object[] results = this.EndInvoke(asyncResult);
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public void TransducerGetNumberOfChannelsAsync(ulong ulOption1) {
            // Forwards with a null userState.
            this.TransducerGetNumberOfChannelsAsync(ulOption1, null);
        }
        
        /// <remarks/>
        public void TransducerGetNumberOfChannelsAsync(ulong ulOption1, object userState) {
            // Builds the completion delegate on first use only, so repeated calls do not allocate
            // a new SendOrPostCallback.
            if ((this.TransducerGetNumberOfChannelsOperationCompleted == null)) {
                this.TransducerGetNumberOfChannelsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTransducerGetNumberOfChannelsOperationCompleted);
            }
            // The single argument is wrapped in a one-element array, matching the blocking form's
            // parameter list.
            this.InvokeAsync("TransducerGetNumberOfChannels", new object[] {
                        ulOption1}, this.TransducerGetNumberOfChannelsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Rewraps the finished call in TransducerGetNumberOfChannelsCompletedEventArgs.
        /// </summary>
        private void OnTransducerGetNumberOfChannelsOperationCompleted(object arg) {
            // When be is null nothing is called.
            if ((this.be != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.be(this, new TransducerGetNumberOfChannelsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse TransducerGetChannelsType(ulong ulOption1, out ulong[] ulType) {
            // Sends ulOption1 and expects an array back in slot 1.
            object[] results = this.Invoke("TransducerGetChannelsType", new object[] {
                        ulOption1});
            // The slot is cast to ulong[] rather than unboxed, so a null slot gives a null ulType
            // instead of an exception, unlike the scalar ulong outputs elsewhere in this file.
            ulType = ((ulong[])(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginTransducerGetChannelsType(ulong ulOption1, System.AsyncCallback callback, object asyncState) {
            // Begins TransducerGetChannelsType. The matching End method reads the same reply
            // layout.
            return this.BeginInvoke("TransducerGetChannelsType", new object[] {
                        ulOption1}, callback, asyncState);
        }
        
        /// <remarks/>
        public DefaultResponse EndTransducerGetChannelsType(System.IAsyncResult asyncResult, out ulong[] ulType) {
            // After EndInvoke, slot 1 is the ulong[] and slot 0 the DefaultResponse, as in the
            // blocking form.
            object[] results = this.EndInvoke(asyncResult);
            ulType = ((ulong[])(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public void TransducerGetChannelsTypeAsync(ulong ulOption1) {
            // Forwards with a null userState.
            this.TransducerGetChannelsTypeAsync(ulOption1, null);
        }
        
        /// <remarks/>
        public void TransducerGetChannelsTypeAsync(ulong ulOption1, object userState) {
            // Creates the completion delegate once per instance and reuses it afterwards.
            if ((this.TransducerGetChannelsTypeOperationCompleted == null)) {
                this.TransducerGetChannelsTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTransducerGetChannelsTypeOperationCompleted);
            }
            // Sends the request without blocking. The reply is routed to
            // OnTransducerGetChannelsTypeOperationCompleted.
            this.InvokeAsync("TransducerGetChannelsType", new object[] {
                        ulOption1}, this.TransducerGetChannelsTypeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Rewraps the finished call in TransducerGetChannelsTypeCompletedEventArgs.
        /// </summary>
        private void OnTransducerGetChannelsTypeOperationCompleted(object arg) {
            // If bf is null the completion is not reported.
            if ((this.bf != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bf(this, new TransducerGetChannelsTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse TransducerGetChannelTransducersList(ulong ulChannel, ulong ulOption1, out ulong ulTransducerNbr, out ulong[] ulCalibrated, out TransducerTypeInfo[] sTransducerTypeInfo) {
            // Sends ulChannel and ulOption1 and expects four reply slots: the DefaultResponse, a
            // count and two arrays.
            object[] results = this.Invoke("TransducerGetChannelTransducersList", new object[] {
                        ulChannel,
                        ulOption1});
            // Index 1 is the scalar ulTransducerNbr, index 2 the ulong[] ulCalibrated and index 3
            // the TransducerTypeInfo[]. The count and the two array lengths are taken as sent, and
            // nothing here checks that they agree, so a caller that indexes the arrays by the
            // count must check bounds.
            ulTransducerNbr = ((ulong)(results[1]));
            ulCalibrated = ((ulong[])(results[2]));
            sTransducerTypeInfo = ((TransducerTypeInfo[])(results[3]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginTransducerGetChannelTransducersList(ulong ulChannel, ulong ulOption1, System.AsyncCallback callback, object asyncState) {
            // Begins the channel transducer-list request with the same two arguments, in the same
            // order, as the blocking form.
            return this.BeginInvoke("TransducerGetChannelTransducersList", new object[] {
                        ulChannel,
                        ulOption1}, callback, asyncState);
        }
        
        /// <remarks/>
        public DefaultResponse EndTransducerGetChannelTransducersList(System.IAsyncResult asyncResult, out ulong ulTransducerNbr, out ulong[] ulCalibrated, out TransducerTypeInfo[] sTransducerTypeInfo) {
            // EndInvoke rethrows any failure. Otherwise the three outputs are read from indexes 1
            // to 3, as in the blocking form.
            object[] results = this.EndInvoke(asyncResult);
            ulTransducerNbr = ((ulong)(results[1]));
            ulCalibrated = ((ulong[])(results[2]));
            sTransducerTypeInfo = ((TransducerTypeInfo[])(results[3]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public void TransducerGetChannelTransducersListAsync(ulong ulChannel, ulong ulOption1) {
            // Forwards with a null userState.
            this.TransducerGetChannelTransducersListAsync(ulChannel, ulOption1, null);
        }
        
        /// <remarks/>
        public void TransducerGetChannelTransducersListAsync(ulong ulChannel, ulong ulOption1, object userState) {
            // Lazily creates the completion delegate. It is shared by every
            // TransducerGetChannelTransducersListAsync call on this instance.
            if ((this.TransducerGetChannelTransducersListOperationCompleted == null)) {
                this.TransducerGetChannelTransducersListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTransducerGetChannelTransducersListOperationCompleted);
            }
            // Posts the request and returns immediately.
            this.InvokeAsync("TransducerGetChannelTransducersList", new object[] {
                        ulChannel,
                        ulOption1}, this.TransducerGetChannelTransducersListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Rewraps the finished call in TransducerGetChannelTransducersListCompletedEventArgs with
        /// the raw four-slot reply.
        /// </summary>
        private void OnTransducerGetChannelTransducersListOperationCompleted(object arg) {
            // When bg is null the completion is ignored.
            if ((this.bg != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bg(this, new TransducerGetChannelTransducersListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int TransducerSetChannelConfiguration(ulong ulChannel, ulong ulTransducerIndex, ulong ulDirection, ulong ulOption1, out int syserrno) {
            // This operation returns a plain int, the element named iReturnValue, with an int
            // syserrno out value, not a DefaultResponse. The four arguments go out in the order
            // ulChannel, ulTransducerIndex, ulDirection, ulOption1.
            object[] results = this.Invoke("TransducerSetChannelConfiguration", new object[] {
                        ulChannel,
                        ulTransducerIndex,
                        ulDirection,
                        ulOption1});
            // Slot 1 is unboxed as int, so the reply must hold an int there. Every int-returning
            // operation in this file uses this same two-slot layout.
            syserrno = ((int)(results[1]));
            // The int in slot 0 is returned as is; this method does not interpret it or syserrno.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginTransducerSetChannelConfiguration(ulong ulChannel, ulong ulTransducerIndex, ulong ulDirection, ulong ulOption1, System.AsyncCallback callback, object asyncState) {
            // Begins the configuration request. The argument order must match the blocking form,
            // because the service reads the parameters by position in the array.
            return this.BeginInvoke("TransducerSetChannelConfiguration", new object[] {
                        ulChannel,
                        ulTransducerIndex,
                        ulDirection,
                        ulOption1}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndTransducerSetChannelConfiguration(System.IAsyncResult asyncResult, out int syserrno) {
            // Reads syserrno from slot 1 and the int result from slot 0 once EndInvoke has
            // returned.
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void TransducerSetChannelConfigurationAsync(ulong ulChannel, ulong ulTransducerIndex, ulong ulDirection, ulong ulOption1) {
            // Forwards all four arguments with a null userState.
            this.TransducerSetChannelConfigurationAsync(ulChannel, ulTransducerIndex, ulDirection, ulOption1, null);
        }
        
        /// <remarks/>
        public void TransducerSetChannelConfigurationAsync(ulong ulChannel, ulong ulTransducerIndex, ulong ulDirection, ulong ulOption1, object userState) {
            // Creates the completion delegate once per instance.
            if ((this.TransducerSetChannelConfigurationOperationCompleted == null)) {
                this.TransducerSetChannelConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTransducerSetChannelConfigurationOperationCompleted);
            }
            // Posts the four arguments in the same order as the blocking call.
            this.InvokeAsync("TransducerSetChannelConfiguration", new object[] {
                        ulChannel,
                        ulTransducerIndex,
                        ulDirection,
                        ulOption1}, this.TransducerSetChannelConfigurationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Rewraps the finished call in TransducerSetChannelConfigurationCompletedEventArgs.
        /// </summary>
        private void OnTransducerSetChannelConfigurationOperationCompleted(object arg) {
            // If bh is null the result of the call is dropped.
            if ((this.bh != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bh(this, new TransducerSetChannelConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse TransducerGetChannelConfiguration(ulong ulChannel, ulong ulOption1, out ulong ulType, out ulong ulTransducerIndex, out ulong ulCalibrated, out ulong ulDirection) {
            // Sends ulChannel and ulOption1. The reply has five slots: the DefaultResponse and
            // then four ulong outputs.
            object[] results = this.Invoke("TransducerGetChannelConfiguration", new object[] {
                        ulChannel,
                        ulOption1});
            // Indexes 1 to 4 follow the order of the out parameters in the signature: ulType,
            // ulTransducerIndex, ulCalibrated, ulDirection. A change to that order has to be
            // matched here and in EndTransducerGetChannelConfiguration. Each slot is unboxed, so a
            // null slot throws.
            ulType = ((ulong)(results[1]));
            ulTransducerIndex = ((ulong)(results[2]));
            ulCalibrated = ((ulong)(results[3]));
            ulDirection = ((ulong)(results[4]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginTransducerGetChannelConfiguration(ulong ulChannel, ulong ulOption1, System.AsyncCallback callback, object asyncState) {
            // Begins the request. Collect the reply with EndTransducerGetChannelConfiguration.
            return this.BeginInvoke("TransducerGetChannelConfiguration", new object[] {
                        ulChannel,
                        ulOption1}, callback, asyncState);
        }
        
        /// <remarks/>
        public DefaultResponse EndTransducerGetChannelConfiguration(System.IAsyncResult asyncResult, out ulong ulType, out ulong ulTransducerIndex, out ulong ulCalibrated, out ulong ulDirection) {
            // Unpacks the five-slot reply exactly as the blocking form does.
            object[] results = this.EndInvoke(asyncResult);
            ulType = ((ulong)(results[1]));
            ulTransducerIndex = ((ulong)(results[2]));
            ulCalibrated = ((ulong)(results[3]));
            ulDirection = ((ulong)(results[4]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public void TransducerGetChannelConfigurationAsync(ulong ulChannel, ulong ulOption1) {
            // Forwards with a null userState.
            this.TransducerGetChannelConfigurationAsync(ulChannel, ulOption1, null);
        }
        
        /// <remarks/>
        public void TransducerGetChannelConfigurationAsync(ulong ulChannel, ulong ulOption1, object userState) {
            // Lazily creates the completion delegate and reuses it on later calls.
            if ((this.TransducerGetChannelConfigurationOperationCompleted == null)) {
                this.TransducerGetChannelConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTransducerGetChannelConfigurationOperationCompleted);
            }
            // Posts the request and returns. Completion goes through the delegate stored above.
            this.InvokeAsync("TransducerGetChannelConfiguration", new object[] {
                        ulChannel,
                        ulOption1}, this.TransducerGetChannelConfigurationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Rewraps the finished call in TransducerGetChannelConfigurationCompletedEventArgs.
        /// </summary>
        private void OnTransducerGetChannelConfigurationOperationCompleted(object arg) {
            // When bi is null nothing is reported.
            if ((this.bi != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bi(this, new TransducerGetChannelConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse TransducerDataBaseGetList(ulong ulOption1, out ulong ulTransducerNbr, out TransducerTypeInfo[] sTransducerTypeInfo) {
            // Sends only ulOption1. The reply holds the DefaultResponse, a count and a
            // TransducerTypeInfo array.
            object[] results = this.Invoke("TransducerDataBaseGetList", new object[] {
                        ulOption1});
            // Slot 1 is unboxed to ulong and slot 2 cast to TransducerTypeInfo[]. The count is not
            // compared with the array length here.
            ulTransducerNbr = ((ulong)(results[1]));
            sTransducerTypeInfo = ((TransducerTypeInfo[])(results[2]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginTransducerDataBaseGetList(ulong ulOption1, System.AsyncCallback callback, object asyncState) {
            // Begins the database list request with ulOption1 as its only parameter.
            return this.BeginInvoke("TransducerDataBaseGetList", new object[] {
                        ulOption1}, callback, asyncState);
        }
        
        /// <remarks/>
        public DefaultResponse EndTransducerDataBaseGetList(System.IAsyncResult asyncResult, out ulong ulTransducerNbr, out TransducerTypeInfo[] sTransducerTypeInfo) {
            // After EndInvoke, the count and the array are read from slots 1 and 2, as in the
            // blocking form.
            object[] results = this.EndInvoke(asyncResult);
            ulTransducerNbr = ((ulong)(results[1]));
            sTransducerTypeInfo = ((TransducerTypeInfo[])(results[2]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public void TransducerDataBaseGetListAsync(ulong ulOption1) {
            // Forwards with a null userState.
            this.TransducerDataBaseGetListAsync(ulOption1, null);
        }
        
        /// <remarks/>
        public void TransducerDataBaseGetListAsync(ulong ulOption1, object userState) {
            // Creates the completion delegate on the first asynchronous list request only.
            if ((this.TransducerDataBaseGetListOperationCompleted == null)) {
                this.TransducerDataBaseGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTransducerDataBaseGetListOperationCompleted);
            }
            // Posts the request without blocking.
            this.InvokeAsync("TransducerDataBaseGetList", new object[] {
                        ulOption1}, this.TransducerDataBaseGetListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Rewraps the finished call in TransducerDataBaseGetListCompletedEventArgs.
        /// </summary>
        private void OnTransducerDataBaseGetListOperationCompleted(object arg) {
            // If bj is null the completion is dropped.
            if ((this.bj != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bj(this, new TransducerDataBaseGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int TransducerDataBaseAdd(ulong ulTransducerIndex, string cName, ulong ulType, double dVeff, double dRange, double dSensitivity, ulong ulNominalFrequency, ulong ulImpedance, ulong ulOption1, out int syserrno) {
            // Nine arguments are sent in exactly the parameter order: index, name, type, the three
            // doubles, two ulongs and ulOption1. Changing this order would hand the service values
            // in the wrong positions.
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
            // As in every int-returning operation here, slot 1 is syserrno and slot 0 the result.
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginTransducerDataBaseAdd(ulong ulTransducerIndex, string cName, ulong ulType, double dVeff, double dRange, double dSensitivity, ulong ulNominalFrequency, ulong ulImpedance, ulong ulOption1, System.AsyncCallback callback, object asyncState) {
            // Begins the add request with the same nine arguments, in the same order, and then the
            // caller's callback and state.
            return this.BeginInvoke("TransducerDataBaseAdd", new object[] {
                        ulTransducerIndex,
                        cName,
                        ulType,
                        dVeff,
                        dRange,
                        dSensitivity,
                        ulNominalFrequency,
                        ulImpedance,
                        ulOption1}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndTransducerDataBaseAdd(System.IAsyncResult asyncResult, out int syserrno) {
            // EndInvoke rethrows any failure of the add. Otherwise syserrno and the int result
            // come from slots 1 and 0.
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void TransducerDataBaseAddAsync(ulong ulTransducerIndex, string cName, ulong ulType, double dVeff, double dRange, double dSensitivity, ulong ulNominalFrequency, ulong ulImpedance, ulong ulOption1) {
            // Forwards every argument with a null userState.
            this.TransducerDataBaseAddAsync(ulTransducerIndex, cName, ulType, dVeff, dRange, dSensitivity, ulNominalFrequency, ulImpedance, ulOption1, null);
        }
        
        /// <remarks/>
        public void TransducerDataBaseAddAsync(ulong ulTransducerIndex, string cName, ulong ulType, double dVeff, double dRange, double dSensitivity, ulong ulNominalFrequency, ulong ulImpedance, ulong ulOption1, object userState) {
            // Lazily creates the completion delegate for TransducerDataBaseAdd.
            if ((this.TransducerDataBaseAddOperationCompleted == null)) {
                this.TransducerDataBaseAddOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTransducerDataBaseAddOperationCompleted);
            }
            // Posts the nine arguments in the same order as the blocking call and returns.
            this.InvokeAsync("TransducerDataBaseAdd", new object[] {
                        ulTransducerIndex,
                        cName,
                        ulType,
                        dVeff,
                        dRange,
                        dSensitivity,
                        ulNominalFrequency,
                        ulImpedance,
                        ulOption1}, this.TransducerDataBaseAddOperationCompleted, userState);
        }
        
        /// <summary>
        /// Rewraps the finished call in TransducerDataBaseAddCompletedEventArgs.
        /// </summary>
        private void OnTransducerDataBaseAddOperationCompleted(object arg) {
            // When bk is null the completion is ignored.
            if ((this.bk != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bk(this, new TransducerDataBaseAddCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int TransducerDataBaseDelete(ulong ulTransducerIndex, ulong ulOption1, out int syserrno) {
            // Sends ulTransducerIndex then ulOption1. The reply carries the int result and
            // syserrno.
            object[] results = this.Invoke("TransducerDataBaseDelete", new object[] {
                        ulTransducerIndex,
                        ulOption1});
            // syserrno is unboxed from slot 1 before the int in slot 0 is returned.
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginTransducerDataBaseDelete(ulong ulTransducerIndex, ulong ulOption1, System.AsyncCallback callback, object asyncState) {
            // Begins the delete. The IAsyncResult must go to EndTransducerDataBaseDelete.
            return this.BeginInvoke("TransducerDataBaseDelete", new object[] {
                        ulTransducerIndex,
                        ulOption1}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndTransducerDataBaseDelete(System.IAsyncResult asyncResult, out int syserrno) {
            // Same two-slot unpacking as the blocking delete.
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void TransducerDataBaseDeleteAsync(ulong ulTransducerIndex, ulong ulOption1) {
            // Forwards with a null userState.
            this.TransducerDataBaseDeleteAsync(ulTransducerIndex, ulOption1, null);
        }
        
        /// <remarks/>
        public void TransducerDataBaseDeleteAsync(ulong ulTransducerIndex, ulong ulOption1, object userState) {
            // Creates the completion delegate once per instance.
            if ((this.TransducerDataBaseDeleteOperationCompleted == null)) {
                this.TransducerDataBaseDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTransducerDataBaseDeleteOperationCompleted);
            }
            // Posts the delete request and returns immediately.
            this.InvokeAsync("TransducerDataBaseDelete", new object[] {
                        ulTransducerIndex,
                        ulOption1}, this.TransducerDataBaseDeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Rewraps the finished call in TransducerDataBaseDeleteCompletedEventArgs.
        /// </summary>
        private void OnTransducerDataBaseDeleteOperationCompleted(object arg) {
            // If bl is null the result is not reported.
            if ((this.bl != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bl(this, new TransducerDataBaseDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse TransducerDataBaseDownLoad(ulong ulOption1, out byte[] sArray, out ulong ulEOF) {
            // Sends ulOption1 and gets back a byte array and ulEOF alongside the DefaultResponse.
            object[] results = this.Invoke("TransducerDataBaseDownLoad", new object[] {
                        ulOption1});
            // sArray is cast from slot 1, so a null slot gives null, and ulEOF is unboxed from
            // slot 2. One call makes one request; this method does not loop to fetch more data.
            sArray = ((byte[])(results[1]));
            ulEOF = ((ulong)(results[2]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginTransducerDataBaseDownLoad(ulong ulOption1, System.AsyncCallback callback, object asyncState) {
            // Begins the download request with its single argument.
            return this.BeginInvoke("TransducerDataBaseDownLoad", new object[] {
                        ulOption1}, callback, asyncState);
        }
        
        /// <remarks/>
        public DefaultResponse EndTransducerDataBaseDownLoad(System.IAsyncResult asyncResult, out byte[] sArray, out ulong ulEOF) {
            // Unpacks the byte array and ulEOF from slots 1 and 2 after EndInvoke, as in the
            // blocking form.
            object[] results = this.EndInvoke(asyncResult);
            sArray = ((byte[])(results[1]));
            ulEOF = ((ulong)(results[2]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public void TransducerDataBaseDownLoadAsync(ulong ulOption1) {
            // Forwards with a null userState.
            this.TransducerDataBaseDownLoadAsync(ulOption1, null);
        }
        
        /// <remarks/>
        public void TransducerDataBaseDownLoadAsync(ulong ulOption1, object userState) {
            // Lazily creates the completion delegate and reuses it on later downloads.
            if ((this.TransducerDataBaseDownLoadOperationCompleted == null)) {
                this.TransducerDataBaseDownLoadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTransducerDataBaseDownLoadOperationCompleted);
            }
            // Posts the request. The reply goes to OnTransducerDataBaseDownLoadOperationCompleted.
            this.InvokeAsync("TransducerDataBaseDownLoad", new object[] {
                        ulOption1}, this.TransducerDataBaseDownLoadOperationCompleted, userState);
        }
        
        /// <summary>
        /// Rewraps the finished download in TransducerDataBaseDownLoadCompletedEventArgs.
        /// </summary>
        private void OnTransducerDataBaseDownLoadOperationCompleted(object arg) {
            // When bm is null the downloaded data is dropped.
            if ((this.bm != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bm(this, new TransducerDataBaseDownLoadCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int TransducerDataBaseUpLoad([System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] byte[] sData, ulong ulDataOffset, ulong ulEOF, ulong ulOption1, out int syserrno) {
            // The SoapElement attribute on sData has the serializer encode the bytes as
            // base64Binary. sData, ulDataOffset, ulEOF and ulOption1 are sent in that order. Each
            // call sends only the bytes it is given, with no splitting or offset arithmetic done
            // here.
            object[] results = this.Invoke("TransducerDataBaseUpLoad", new object[] {
                        sData,
                        ulDataOffset,
                        ulEOF,
                        ulOption1});
            // As with the other int-returning operations, syserrno comes from slot 1 and the int
            // result from slot 0.
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
    }
}
