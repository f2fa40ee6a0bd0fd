/*
 * Client-side SOAP proxy calls for a device's digital I/O ports and channels and its incremental
 * counters, each sent by name to a remote RPC-style web service. Most operations come in four
 * forms: a blocking call, a Begin/End pair, and an event-based Async pair. Each form packs the
 * input arguments into an object array in a fixed order and hands it to the SoapHttpClientProtocol
 * base class. Replies come back as an object array whose first element is the return value and
 * whose later elements are the out values, in declaration order. The event form stores one
 * callback delegate per operation on the instance and raises that operation's Completed event.
 */
namespace CompareLogic.MSXExxxx_WebReference {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    public partial class MSXExxxx : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Convenience overload that forwards with a null userState, so the completion event args
        /// carry null as UserState and the caller cannot tell concurrent calls of this operation
        /// apart by that value.
        /// </summary>
        public void DigitalIOEnableDisableInputsFilterAsync(ulong ulPort, ulong ulFilter, ulong ulOption1) {
            this.DigitalIOEnableDisableInputsFilterAsync(ulPort, ulFilter, ulOption1, null);
        }
        
        /// <summary>
        /// The callback delegate is built only on the first async call for this operation and then
        /// kept in the field, so later calls reuse the same instance rather than allocating a new
        /// one each time.
        /// </summary>
        public void DigitalIOEnableDisableInputsFilterAsync(ulong ulPort, ulong ulFilter, ulong ulOption1, object userState) {
            if ((this.DigitalIOEnableDisableInputsFilterOperationCompleted == null)) {
                this.DigitalIOEnableDisableInputsFilterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDigitalIOEnableDisableInputsFilterOperationCompleted);
            }
            // Element order must match the remote operation's parameter order (port, filter,
            // option), because the base class serializes the array by position against the proxy
            // method that has the given name.
            object[] parameters = new object[3] {
                    ulPort,
                    ulFilter,
                    ulOption1};
            // Returns at once without waiting for the reply; when the call finishes, the base
            // class posts the stored callback on the synchronization context captured at this
            // point, and the callback receives the userState passed here.
            this.InvokeAsync("DigitalIOEnableDisableInputsFilter", parameters, this.DigitalIOEnableDisableInputsFilterOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback run by the base class. If no handler is attached to the Completed
        /// event, the reply is dropped and so is any Error it holds, so failures of fire-and-forget
        /// calls go unseen.
        /// </summary>
        private void OnDigitalIOEnableDisableInputsFilterOperationCompleted(object arg) {
            if ((this.DigitalIOEnableDisableInputsFilterCompleted != null)) {
                // The base class always passes an InvokeCompletedEventArgs here; the cast would
                // throw if this callback were wired to anything else.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is handed on as it is, together with Error, Cancelled and
                // UserState, so the event-args type is what reads the return value and out values
                // from it by index.
                this.DigitalIOEnableDisableInputsFilterCompleted(this, new DigitalIOEnableDisableInputsFilterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// RPC-style SOAP operation: the request and response wrapper elements use the stated XML
        /// namespace, and the return value is read from the element named on the next line.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse DigitalIOGetInputsFilterConfiguration(ulong ulPort, ulong ulOption1, out ulong ulFilterTime, out ulong ulFilter) {
            // Only the two input arguments are sent; the out parameters are not part of the
            // request and arrive in the reply array after the return value, giving a three-element
            // result.
            object[] results = this.Invoke("DigitalIOGetInputsFilterConfiguration", new object[] {
                        ulPort,
                        ulOption1});
            // Index 1 is the first out value and index 2 the second, matching their declaration
            // order; unboxing needs the element to be exactly a ulong, otherwise an
            // InvalidCastException is thrown.
            ulFilterTime = ((ulong)(results[1]));
            ulFilter = ((ulong)(results[2]));
            // Index 0 always holds the operation's return value; a SOAP fault makes Invoke throw
            // before any of these reads happen, so the out parameters are then never assigned.
            return ((DefaultResponse)(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking; the returned IAsyncResult must later go to the
        /// matching End method to obtain the reply and release the call.
        /// </summary>
        public System.IAsyncResult BeginDigitalIOGetInputsFilterConfiguration(ulong ulPort, ulong ulOption1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DigitalIOGetInputsFilterConfiguration", new object[] {
                        ulPort,
                        ulOption1}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke waits for the call started by the Begin method and rethrows any failure it
        /// had; the reply array is then unpacked with the same indexes as the blocking call.
        /// </summary>
        public DefaultResponse EndDigitalIOGetInputsFilterConfiguration(System.IAsyncResult asyncResult, out ulong ulFilterTime, out ulong ulFilter) {
            object[] results = this.EndInvoke(asyncResult);
            ulFilterTime = ((ulong)(results[1]));
            ulFilter = ((ulong)(results[2]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState; see the three-argument overload for how completion is
        /// delivered.
        /// </summary>
        public void DigitalIOGetInputsFilterConfigurationAsync(ulong ulPort, ulong ulOption1) {
            this.DigitalIOGetInputsFilterConfigurationAsync(ulPort, ulOption1, null);
        }
        
        /// <summary>
        /// Lazily creates and caches this operation's completion delegate, then starts the call
        /// with only the two inputs; the two out values reach the handler through the event args.
        /// </summary>
        public void DigitalIOGetInputsFilterConfigurationAsync(ulong ulPort, ulong ulOption1, object userState) {
            if ((this.DigitalIOGetInputsFilterConfigurationOperationCompleted == null)) {
                this.DigitalIOGetInputsFilterConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDigitalIOGetInputsFilterConfigurationOperationCompleted);
            }
            // Same order as the blocking call: port first, then the option value.
            object[] parameters = new object[2] {
                    ulPort,
                    ulOption1};
            this.InvokeAsync("DigitalIOGetInputsFilterConfiguration", parameters, this.DigitalIOGetInputsFilterConfigurationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the Completed event only when a handler is attached; otherwise the filter time,
        /// filter value and any error are discarded.
        /// </summary>
        private void OnDigitalIOGetInputsFilterConfigurationOperationCompleted(object arg) {
            if ((this.DigitalIOGetInputsFilterConfigurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DigitalIOGetInputsFilterConfigurationCompleted(this, new DigitalIOGetInputsFilterConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// RPC-style operation returning a DefaultResponse plus one ulong out value, so the reply
        /// array has exactly two elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse DigitalIOTestOutputsShortCircuit(ulong ulPort, ulong ulOption1, out ulong ulValue) {
            // Sends port and option; the measured value is not an input and comes back as the
            // second reply element.
            object[] results = this.Invoke("DigitalIOTestOutputsShortCircuit", new object[] {
                        ulPort,
                        ulOption1});
            // Index 1 is the single out value; index 0 is the DefaultResponse returned below.
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of the same request; pair it with the End method, which unpacks the
        /// same two-element reply.
        /// </summary>
        public System.IAsyncResult BeginDigitalIOTestOutputsShortCircuit(ulong ulPort, ulong ulOption1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DigitalIOTestOutputsShortCircuit", new object[] {
                        ulPort,
                        ulOption1}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the call finishes, rethrows a failed call's exception, and then unpacks the
        /// reply exactly as the blocking form does.
        /// </summary>
        public DefaultResponse EndDigitalIOTestOutputsShortCircuit(System.IAsyncResult asyncResult, out ulong ulValue) {
            object[] results = this.EndInvoke(asyncResult);
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        public void DigitalIOTestOutputsShortCircuitAsync(ulong ulPort, ulong ulOption1) {
            this.DigitalIOTestOutputsShortCircuitAsync(ulPort, ulOption1, null);
        }
        
        /// <summary>
        /// Caches the completion delegate on first use and starts the call; the result is delivered
        /// only through the Completed event for this operation.
        /// </summary>
        public void DigitalIOTestOutputsShortCircuitAsync(ulong ulPort, ulong ulOption1, object userState) {
            if ((this.DigitalIOTestOutputsShortCircuitOperationCompleted == null)) {
                this.DigitalIOTestOutputsShortCircuitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDigitalIOTestOutputsShortCircuitOperationCompleted);
            }
            object[] parameters = new object[2] {
                    ulPort,
                    ulOption1};
            this.InvokeAsync("DigitalIOTestOutputsShortCircuit", parameters, this.DigitalIOTestOutputsShortCircuitOperationCompleted, userState);
        }
        
        /// <summary>
        /// No handler attached means the reply, including an error, is silently dropped.
        /// </summary>
        private void OnDigitalIOTestOutputsShortCircuitOperationCompleted(object arg) {
            if ((this.DigitalIOTestOutputsShortCircuitCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DigitalIOTestOutputsShortCircuitCompleted(this, new DigitalIOTestOutputsShortCircuitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation reports its outcome differently: an int read from the element named on
        /// the next line, plus an int out value, instead of a DefaultResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int DigitalIORearmOutputsShortCircuit(ulong ulOption1, out int syserrno) {
            // Only the option value is sent, so the request array has a single element.
            object[] results = this.Invoke("DigitalIORearmOutputsShortCircuit", new object[] {
                        ulOption1});
            // The second reply element is unboxed as int, not ulong, so the service's reply for
            // this operation must carry an int here or the cast throws.
            syserrno = ((int)(results[1]));
            // The int return value comes first in the reply, the same position DefaultResponse
            // takes in the other operations.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Begin form taking only the option value; End returns the int result and fills the int
        /// out value.
        /// </summary>
        public System.IAsyncResult BeginDigitalIORearmOutputsShortCircuit(ulong ulOption1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DigitalIORearmOutputsShortCircuit", new object[] {
                        ulOption1}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for completion and rethrows any failure before reading the two int elements.
        /// </summary>
        public int EndDigitalIORearmOutputsShortCircuit(System.IAsyncResult asyncResult, out int syserrno) {
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        public void DigitalIORearmOutputsShortCircuitAsync(ulong ulOption1) {
            this.DigitalIORearmOutputsShortCircuitAsync(ulOption1, null);
        }
        
        /// <summary>
        /// First call creates the cached delegate; the one-element parameter array matches the
        /// blocking call's request.
        /// </summary>
        public void DigitalIORearmOutputsShortCircuitAsync(ulong ulOption1, object userState) {
            if ((this.DigitalIORearmOutputsShortCircuitOperationCompleted == null)) {
                this.DigitalIORearmOutputsShortCircuitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDigitalIORearmOutputsShortCircuitOperationCompleted);
            }
            object[] parameters = new object[1] {
                    ulOption1};
            this.InvokeAsync("DigitalIORearmOutputsShortCircuit", parameters, this.DigitalIORearmOutputsShortCircuitOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the raw reply to the Completed handler if one is attached, otherwise it is
        /// discarded.
        /// </summary>
        private void OnDigitalIORearmOutputsShortCircuitOperationCompleted(object arg) {
            if ((this.DigitalIORearmOutputsShortCircuitCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DigitalIORearmOutputsShortCircuitCompleted(this, new DigitalIORearmOutputsShortCircuitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same reply shape as the short-circuit test: a DefaultResponse and one ulong out value.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse DigitalIOTestOutputsPowerSupply(ulong ulPort, ulong ulOption1, out ulong ulValue) {
            // Port and option are sent in that order; the measured value returns as the second
            // reply element.
            object[] results = this.Invoke("DigitalIOTestOutputsPowerSupply", new object[] {
                        ulPort,
                        ulOption1});
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start; the End method below must be called to read the value.
        /// </summary>
        public System.IAsyncResult BeginDigitalIOTestOutputsPowerSupply(ulong ulPort, ulong ulOption1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DigitalIOTestOutputsPowerSupply", new object[] {
                        ulPort,
                        ulOption1}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows a failed call's exception, then unpacks index 1 as the value and index 0 as the
        /// response.
        /// </summary>
        public DefaultResponse EndDigitalIOTestOutputsPowerSupply(System.IAsyncResult asyncResult, out ulong ulValue) {
            object[] results = this.EndInvoke(asyncResult);
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        public void DigitalIOTestOutputsPowerSupplyAsync(ulong ulPort, ulong ulOption1) {
            this.DigitalIOTestOutputsPowerSupplyAsync(ulPort, ulOption1, null);
        }
        
        /// <summary>
        /// Lazily caches the completion delegate, then queues the two-argument request without
        /// waiting.
        /// </summary>
        public void DigitalIOTestOutputsPowerSupplyAsync(ulong ulPort, ulong ulOption1, object userState) {
            if ((this.DigitalIOTestOutputsPowerSupplyOperationCompleted == null)) {
                this.DigitalIOTestOutputsPowerSupplyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDigitalIOTestOutputsPowerSupplyOperationCompleted);
            }
            object[] parameters = new object[2] {
                    ulPort,
                    ulOption1};
            this.InvokeAsync("DigitalIOTestOutputsPowerSupply", parameters, this.DigitalIOTestOutputsPowerSupplyOperationCompleted, userState);
        }
        
        /// <summary>
        /// The value read from the device reaches callers only through this event; with no handler
        /// it is lost.
        /// </summary>
        private void OnDigitalIOTestOutputsPowerSupplyOperationCompleted(object arg) {
            if ((this.DigitalIOTestOutputsPowerSupplyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DigitalIOTestOutputsPowerSupplyCompleted(this, new DigitalIOTestOutputsPowerSupplyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reads a single channel rather than a whole port; the input is a channel number, and the
        /// reply shape is DefaultResponse plus one ulong.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse DigitalIOReadChannel(ulong ulChannel, ulong ulOption1, out ulong ulValue) {
            // The channel number is sent first and the option second; no range check is made here,
            // and any value is sent as given.
            object[] results = this.Invoke("DigitalIOReadChannel", new object[] {
                        ulChannel,
                        ulOption1});
            // The value read is the second reply element, unboxed as ulong.
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <summary>
        /// Begin form of the channel read; the End method returns the same DefaultResponse and
        /// value.
        /// </summary>
        public System.IAsyncResult BeginDigitalIOReadChannel(ulong ulChannel, ulong ulOption1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DigitalIOReadChannel", new object[] {
                        ulChannel,
                        ulOption1}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the started call, rethrows its failure, and unpacks like the blocking form.
        /// </summary>
        public DefaultResponse EndDigitalIOReadChannel(System.IAsyncResult asyncResult, out ulong ulValue) {
            object[] results = this.EndInvoke(asyncResult);
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        public void DigitalIOReadChannelAsync(ulong ulChannel, ulong ulOption1) {
            this.DigitalIOReadChannelAsync(ulChannel, ulOption1, null);
        }
        
        /// <summary>
        /// Creates the completion delegate once per proxy instance and starts the channel read.
        /// </summary>
        public void DigitalIOReadChannelAsync(ulong ulChannel, ulong ulOption1, object userState) {
            if ((this.DigitalIOReadChannelOperationCompleted == null)) {
                this.DigitalIOReadChannelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDigitalIOReadChannelOperationCompleted);
            }
            object[] parameters = new object[2] {
                    ulChannel,
                    ulOption1};
            this.InvokeAsync("DigitalIOReadChannel", parameters, this.DigitalIOReadChannelOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the channel-read Completed event when a handler exists, passing the raw reply on.
        /// </summary>
        private void OnDigitalIOReadChannelOperationCompleted(object arg) {
            if ((this.DigitalIOReadChannelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DigitalIOReadChannelCompleted(this, new DigitalIOReadChannelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Port-wide read with the same reply shape as the channel read: DefaultResponse plus one
        /// ulong.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse DigitalIOReadPort(ulong ulPort, ulong ulOption1, out ulong ulValue) {
            // Port number first, option second; the port value comes back in the reply rather than
            // being sent.
            object[] results = this.Invoke("DigitalIOReadPort", new object[] {
                        ulPort,
                        ulOption1});
            // Index 1 carries the port value read; index 0 the DefaultResponse.
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking port read; finish with the End method.
        /// </summary>
        public System.IAsyncResult BeginDigitalIOReadPort(ulong ulPort, ulong ulOption1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DigitalIOReadPort", new object[] {
                        ulPort,
                        ulOption1}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until done and rethrows a failure before unpacking.
        /// </summary>
        public DefaultResponse EndDigitalIOReadPort(System.IAsyncResult asyncResult, out ulong ulValue) {
            object[] results = this.EndInvoke(asyncResult);
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        public void DigitalIOReadPortAsync(ulong ulPort, ulong ulOption1) {
            this.DigitalIOReadPortAsync(ulPort, ulOption1, null);
        }
        
        /// <summary>
        /// Caches the delegate and starts the port read; the value arrives through the Completed
        /// event args.
        /// </summary>
        public void DigitalIOReadPortAsync(ulong ulPort, ulong ulOption1, object userState) {
            if ((this.DigitalIOReadPortOperationCompleted == null)) {
                this.DigitalIOReadPortOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDigitalIOReadPortOperationCompleted);
            }
            object[] parameters = new object[2] {
                    ulPort,
                    ulOption1};
            this.InvokeAsync("DigitalIOReadPort", parameters, this.DigitalIOReadPortOperationCompleted, userState);
        }
        
        /// <summary>
        /// If nothing is subscribed, the port value and any error are dropped.
        /// </summary>
        private void OnDigitalIOReadPortOperationCompleted(object arg) {
            if ((this.DigitalIOReadPortCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DigitalIOReadPortCompleted(this, new DigitalIOReadPortCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Write operations report an int result and an int out value instead of a DefaultResponse,
        /// the same shape as the rearm call.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int DigitalIOWriteChannel(ulong ulChannel, ulong ulState, ulong ulOption1, out int syserrno) {
            // Three inputs in fixed order: channel, state to write, then option; swapping channel
            // and state would still serialize, since both are ulong.
            object[] results = this.Invoke("DigitalIOWriteChannel", new object[] {
                        ulChannel,
                        ulState,
                        ulOption1});
            // Reply element 1 is the int out value and element 0 the int result.
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Begin form of the channel write with the same three-argument order.
        /// </summary>
        public System.IAsyncResult BeginDigitalIOWriteChannel(ulong ulChannel, ulong ulState, ulong ulOption1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DigitalIOWriteChannel", new object[] {
                        ulChannel,
                        ulState,
                        ulOption1}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for completion and rethrows any failure before reading the two int elements.
        /// </summary>
        public int EndDigitalIOWriteChannel(System.IAsyncResult asyncResult, out int syserrno) {
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        public void DigitalIOWriteChannelAsync(ulong ulChannel, ulong ulState, ulong ulOption1) {
            this.DigitalIOWriteChannelAsync(ulChannel, ulState, ulOption1, null);
        }
        
        /// <summary>
        /// First use creates the cached delegate; the parameter array repeats the channel, state,
        /// option order.
        /// </summary>
        public void DigitalIOWriteChannelAsync(ulong ulChannel, ulong ulState, ulong ulOption1, object userState) {
            if ((this.DigitalIOWriteChannelOperationCompleted == null)) {
                this.DigitalIOWriteChannelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDigitalIOWriteChannelOperationCompleted);
            }
            object[] parameters = new object[3] {
                    ulChannel,
                    ulState,
                    ulOption1};
            this.InvokeAsync("DigitalIOWriteChannel", parameters, this.DigitalIOWriteChannelOperationCompleted, userState);
        }
        
        /// <summary>
        /// The write's result is seen only by a subscribed handler; otherwise it is discarded.
        /// </summary>
        private void OnDigitalIOWriteChannelOperationCompleted(object arg) {
            if ((this.DigitalIOWriteChannelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DigitalIOWriteChannelCompleted(this, new DigitalIOWriteChannelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Port-wide write, same int result and int out value as the channel write.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int DigitalIOWritePort(ulong ulPort, ulong ulState, ulong ulOption1, out int syserrno) {
            // Port, state and option are sent in this order; there is no out value in the request.
            object[] results = this.Invoke("DigitalIOWritePort", new object[] {
                        ulPort,
                        ulState,
                        ulOption1});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking port write; call the End method to get the int result.
        /// </summary>
        public System.IAsyncResult BeginDigitalIOWritePort(ulong ulPort, ulong ulState, ulong ulOption1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DigitalIOWritePort", new object[] {
                        ulPort,
                        ulState,
                        ulOption1}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows a failed call's exception, then unpacks the int out value and the int result.
        /// </summary>
        public int EndDigitalIOWritePort(System.IAsyncResult asyncResult, out int syserrno) {
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        public void DigitalIOWritePortAsync(ulong ulPort, ulong ulState, ulong ulOption1) {
            this.DigitalIOWritePortAsync(ulPort, ulState, ulOption1, null);
        }
        
        /// <summary>
        /// Caches the delegate and queues the three-argument port write.
        /// </summary>
        public void DigitalIOWritePortAsync(ulong ulPort, ulong ulState, ulong ulOption1, object userState) {
            if ((this.DigitalIOWritePortOperationCompleted == null)) {
                this.DigitalIOWritePortOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDigitalIOWritePortOperationCompleted);
            }
            object[] parameters = new object[3] {
                    ulPort,
                    ulState,
                    ulOption1};
            this.InvokeAsync("DigitalIOWritePort", parameters, this.DigitalIOWritePortOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the reply to the handler if one is attached.
        /// </summary>
        private void OnDigitalIOWritePortOperationCompleted(object arg) {
            if ((this.DigitalIOWritePortCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DigitalIOWritePortCompleted(this, new DigitalIOWritePortCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Counter query with one input and a DefaultResponse plus one ulong out value in the
        /// reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse IncCounterGetNumberOfChannels(ulong ulOption1, out ulong ulValue) {
            // Only the option value is sent; the count comes back as the second reply element.
            object[] results = this.Invoke("IncCounterGetNumberOfChannels", new object[] {
                        ulOption1});
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <summary>
        /// Begin form of the channel-count query.
        /// </summary>
        public System.IAsyncResult BeginIncCounterGetNumberOfChannels(ulong ulOption1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IncCounterGetNumberOfChannels", new object[] {
                        ulOption1}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits, rethrows any failure, and reads the count from index 1.
        /// </summary>
        public DefaultResponse EndIncCounterGetNumberOfChannels(System.IAsyncResult asyncResult, out ulong ulValue) {
            object[] results = this.EndInvoke(asyncResult);
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        public void IncCounterGetNumberOfChannelsAsync(ulong ulOption1) {
            this.IncCounterGetNumberOfChannelsAsync(ulOption1, null);
        }
        
        /// <summary>
        /// Lazily caches the delegate and starts the one-argument query.
        /// </summary>
        public void IncCounterGetNumberOfChannelsAsync(ulong ulOption1, object userState) {
            if ((this.IncCounterGetNumberOfChannelsOperationCompleted == null)) {
                this.IncCounterGetNumberOfChannelsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIncCounterGetNumberOfChannelsOperationCompleted);
            }
            object[] parameters = new object[1] {
                    ulOption1};
            this.InvokeAsync("IncCounterGetNumberOfChannels", parameters, this.IncCounterGetNumberOfChannelsOperationCompleted, userState);
        }
        
        /// <summary>
        /// The count reaches callers only through this event's args when a handler exists.
        /// </summary>
        private void OnIncCounterGetNumberOfChannelsOperationCompleted(object arg) {
            if ((this.IncCounterGetNumberOfChannelsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IncCounterGetNumberOfChannelsCompleted(this, new IncCounterGetNumberOfChannelsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Counter setup with seven ulong inputs and the int result plus int out value reply shape.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int IncCounterInit(ulong ulChannel, ulong ulCounterMode, ulong ulCounterOption, ulong ulOption01, ulong ulOption02, ulong ulOption03, ulong ulOption04, out int syserrno) {
            // The seven inputs go in declaration order; all are ulong, so a misordered mode,
            // option or numbered option value still serializes and is sent as given.
            object[] results = this.Invoke("IncCounterInit", new object[] {
                        ulChannel,
                        ulCounterMode,
                        ulCounterOption,
                        ulOption01,
                        ulOption02,
                        ulOption03,
                        ulOption04});
            // Index 1 is the int out value and index 0 the int result, as in the write operations.
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Begin form with the same seven inputs in the same order.
        /// </summary>
        public System.IAsyncResult BeginIncCounterInit(ulong ulChannel, ulong ulCounterMode, ulong ulCounterOption, ulong ulOption01, ulong ulOption02, ulong ulOption03, ulong ulOption04, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IncCounterInit", new object[] {
                        ulChannel,
                        ulCounterMode,
                        ulCounterOption,
                        ulOption01,
                        ulOption02,
                        ulOption03,
                        ulOption04}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the setup call finishes and rethrows its failure before unpacking.
        /// </summary>
        public int EndIncCounterInit(System.IAsyncResult asyncResult, out int syserrno) {
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        public void IncCounterInitAsync(ulong ulChannel, ulong ulCounterMode, ulong ulCounterOption, ulong ulOption01, ulong ulOption02, ulong ulOption03, ulong ulOption04) {
            this.IncCounterInitAsync(ulChannel, ulCounterMode, ulCounterOption, ulOption01, ulOption02, ulOption03, ulOption04, null);
        }
        
        /// <summary>
        /// Creates the cached delegate on first use and queues the seven-element parameter array.
        /// </summary>
        public void IncCounterInitAsync(ulong ulChannel, ulong ulCounterMode, ulong ulCounterOption, ulong ulOption01, ulong ulOption02, ulong ulOption03, ulong ulOption04, object userState) {
            if ((this.IncCounterInitOperationCompleted == null)) {
                this.IncCounterInitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIncCounterInitOperationCompleted);
            }
            object[] parameters = new object[7] {
                    ulChannel,
                    ulCounterMode,
                    ulCounterOption,
                    ulOption01,
                    ulOption02,
                    ulOption03,
                    ulOption04};
            this.InvokeAsync("IncCounterInit", parameters, this.IncCounterInitOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the setup reply to a subscribed handler; otherwise it is discarded.
        /// </summary>
        private void OnIncCounterInitOperationCompleted(object arg) {
            if ((this.IncCounterInitCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IncCounterInitCompleted(this, new IncCounterInitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Writes a counter value given as a ulong; no range check is made here, and the value is
        /// sent as given.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int IncCounterWrite32BitValue(ulong ulChannel, ulong ulValue, out int syserrno) {
            // Channel first, value second, and only these two are sent.
            object[] results = this.Invoke("IncCounterWrite32BitValue", new object[] {
                        ulChannel,
                        ulValue});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of the counter write; pair it with the End method.
        /// </summary>
        public System.IAsyncResult BeginIncCounterWrite32BitValue(ulong ulChannel, ulong ulValue, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IncCounterWrite32BitValue", new object[] {
                        ulChannel,
                        ulValue}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure, then reads the int out value at index 1 and the int result at
        /// index 0.
        /// </summary>
        public int EndIncCounterWrite32BitValue(System.IAsyncResult asyncResult, out int syserrno) {
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        public void IncCounterWrite32BitValueAsync(ulong ulChannel, ulong ulValue) {
            this.IncCounterWrite32BitValueAsync(ulChannel, ulValue, null);
        }
        
        /// <summary>
        /// Caches the delegate and starts the two-argument counter write.
        /// </summary>
        public void IncCounterWrite32BitValueAsync(ulong ulChannel, ulong ulValue, object userState) {
            if ((this.IncCounterWrite32BitValueOperationCompleted == null)) {
                this.IncCounterWrite32BitValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIncCounterWrite32BitValueOperationCompleted);
            }
            object[] parameters = new object[2] {
                    ulChannel,
                    ulValue};
            this.InvokeAsync("IncCounterWrite32BitValue", parameters, this.IncCounterWrite32BitValueOperationCompleted, userState);
        }
        
        /// <summary>
        /// The counter write's result is visible only to a subscribed handler.
        /// </summary>
        private void OnIncCounterWrite32BitValueOperationCompleted(object arg) {
            if ((this.IncCounterWrite32BitValueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IncCounterWrite32BitValueCompleted(this, new IncCounterWrite32BitValueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Counter read returning a DefaultResponse and three ulong out values, so the reply array
        /// holds four elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse IncCounterRead32BitValue(ulong ulChannel, out ulong ulValue, out ulong ulTimeStampLow, out ulong ulTimeStampHigh) {
            // Only the channel is sent; the value and both timestamp parts all come back in the
            // reply.
            object[] results = this.Invoke("IncCounterRead32BitValue", new object[] {
                        ulChannel});
            // Indexes 1, 2 and 3 map to value, low timestamp and high timestamp in declaration
            // order; the two timestamp parts are returned separately and never combined here.
            ulValue = ((ulong)(results[1]));
            ulTimeStampLow = ((ulong)(results[2]));
            ulTimeStampHigh = ((ulong)(results[3]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <summary>
        /// Begin form of the counter read with the channel as its only input.
        /// </summary>
        public System.IAsyncResult BeginIncCounterRead32BitValue(ulong ulChannel, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IncCounterRead32BitValue", new object[] {
                        ulChannel}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits, rethrows any failure, and unpacks the four-element reply with the same index
        /// mapping as the blocking form.
        /// </summary>
        public DefaultResponse EndIncCounterRead32BitValue(System.IAsyncResult asyncResult, out ulong ulValue, out ulong ulTimeStampLow, out ulong ulTimeStampHigh) {
            object[] results = this.EndInvoke(asyncResult);
            ulValue = ((ulong)(results[1]));
            ulTimeStampLow = ((ulong)(results[2]));
            ulTimeStampHigh = ((ulong)(results[3]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState to the overload that takes one.
        /// </summary>
        public void IncCounterRead32BitValueAsync(ulong ulChannel) {
            this.IncCounterRead32BitValueAsync(ulChannel, null);
        }
    }
}
