/*
 * Sends SOAP RPC requests for remote operations named for analog input calibration, analog output
 * and digital I/O, and turns their replies back into typed C# values. A remote call can be made in
 * up to three ways, each building the same argument array: a blocking call through Invoke, a
 * Begin/End pair through BeginInvoke and EndInvoke, and an event-based call through InvokeAsync.
 * In every reply unpacked here, element 0 of the returned object array is the return value and the
 * later elements are the out parameters in declaration order. Event-based calls keep one
 * SendOrPostCallback per operation in fields of this partial class, created on first use. Each
 * finishes in a private handler that wraps the raw results in typed event args and raises the
 * matching Completed event. Replies come in two shapes: an int status with an int syserrno, or a
 * DefaultResponse with one or two ulong values.
 */
namespace CompareLogic.MSXExxxx_WebReference {
    public partial class MSXExxxx : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Starts the calibration step without blocking the caller. The completion delegate is
        /// built only when its field is still null, so every later call reuses the same instance.
        /// userState comes back unchanged in the completion args, which lets a subscriber match a
        /// completion to the call that started it.
        /// </summary>
        public void AnalogInputCalibrationNextStepAsync(ulong ulOption1, object userState) {
            if ((this.AnalogInputCalibrationNextStepOperationCompleted == null)) {
                this.AnalogInputCalibrationNextStepOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnalogInputCalibrationNextStepOperationCompleted);
            }
            // The string must name a method of this class that carries the SOAP RPC attribute,
            // because the protocol looks up serialization metadata by that name. Renaming the
            // method without changing this string makes the call fail at run time rather than at
            // compile time.
            this.InvokeAsync("AnalogInputCalibrationNextStep", new object[] {
                        ulOption1}, this.AnalogInputCalibrationNextStepOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when InvokeAsync finishes, posted back through the synchronization context that was
        /// current when the call started. If nothing is subscribed to the event, the outcome is
        /// discarded, and that includes any error.
        /// </summary>
        private void OnAnalogInputCalibrationNextStepOperationCompleted(object arg) {
            if ((this.AnalogInputCalibrationNextStepCompleted != null)) {
                // The cast relies on InvokeAsync handing this callback an
                // InvokeCompletedEventArgs. Results, Error, Cancelled and UserState are copied
                // across so subscribers receive the typed wrapper instead of the raw object.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AnalogInputCalibrationNextStepCompleted(this, new AnalogInputCalibrationNextStepCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Blocks until the service replies. The int read from the iReturnValue element comes back
        /// as the result, and the service's error number is set in syserrno. A SOAP fault or
        /// transport failure surfaces as an exception from Invoke, and in that case neither value
        /// is produced.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int AnalogInputCalibrationBreak(ulong ulOption1, out int syserrno) {
            // The single option value is the only element of the argument array. The protocol
            // pairs array elements with the method's parameters by position, so this array must
            // follow the parameter list exactly.
            object[] results = this.Invoke("AnalogInputCalibrationBreak", new object[] {
                        ulOption1});
            // Each cast is an unbox, so the deserialized element must be a boxed int exactly. For
            // example, a reply array of {0, 5} gives syserrno 5 and a return value of 0.
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Sends the same request and returns at once. The returned IAsyncResult must later be
        /// passed to EndAnalogInputCalibrationBreak to collect the reply. callback, if supplied,
        /// fires when the reply arrives, and asyncState is exposed on the IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginAnalogInputCalibrationBreak(ulong ulOption1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AnalogInputCalibrationBreak", new object[] {
                        ulOption1}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits if the request is still running. An error raised by the request is rethrown here,
        /// not in the Begin call. On success it unpacks the same two-slot reply as the blocking
        /// form.
        /// </summary>
        public int EndAnalogInputCalibrationBreak(System.IAsyncResult asyncResult, out int syserrno) {
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Shorter overload that passes a null userState, so the completion args carry no caller
        /// token to tell this call apart from others.
        /// </summary>
        public void AnalogInputCalibrationBreakAsync(ulong ulOption1) {
            this.AnalogInputCalibrationBreakAsync(ulOption1, null);
        }
        
        /// <summary>
        /// The null check means the delegate is allocated once per proxy instance and stored. Every
        /// later asynchronous break request routes its completion through that same stored
        /// delegate.
        /// </summary>
        public void AnalogInputCalibrationBreakAsync(ulong ulOption1, object userState) {
            if ((this.AnalogInputCalibrationBreakOperationCompleted == null)) {
                this.AnalogInputCalibrationBreakOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnalogInputCalibrationBreakOperationCompleted);
            }
            this.InvokeAsync("AnalogInputCalibrationBreak", new object[] {
                        ulOption1}, this.AnalogInputCalibrationBreakOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AnalogInputCalibrationBreakCompleted with a Results array that holds the int
        /// status at index 0 and syserrno at index 1. When Error is set, those results are not a
        /// valid reply.
        /// </summary>
        private void OnAnalogInputCalibrationBreakOperationCompleted(object arg) {
            if ((this.AnalogInputCalibrationBreakCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AnalogInputCalibrationBreakCompleted(this, new AnalogInputCalibrationBreakCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the DefaultResponse read from the sResponse element and passes the channel count
        /// back through ulValue. For example, a reply array of {response, 4UL} sets ulValue to 4
        /// and returns the response object.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse AnalogOutputGetNumberOfChannels(ulong ulOption1, out ulong ulValue) {
            // One option argument is sent. Its position in the array is what binds it to ulOption1
            // on the wire.
            object[] results = this.Invoke("AnalogOutputGetNumberOfChannels", new object[] {
                        ulOption1});
            // Unboxing to ulong needs a boxed ulong. A boxed int or uint in this slot throws
            // InvalidCastException, even though C# would widen those types implicitly if they were
            // not boxed.
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <summary>
        /// Begins the channel-count request without waiting. Only
        /// EndAnalogOutputGetNumberOfChannels can unpack the handle returned here.
        /// </summary>
        public System.IAsyncResult BeginAnalogOutputGetNumberOfChannels(ulong ulOption1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AnalogOutputGetNumberOfChannels", new object[] {
                        ulOption1}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure from the request. Otherwise it reads the count from slot 1 and the
        /// response object from slot 0, in the same way as the blocking form.
        /// </summary>
        public DefaultResponse EndAnalogOutputGetNumberOfChannels(System.IAsyncResult asyncResult, out ulong ulValue) {
            object[] results = this.EndInvoke(asyncResult);
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <summary>
        /// Delegates to the userState overload with null, for callers that do not need to identify
        /// the completion.
        /// </summary>
        public void AnalogOutputGetNumberOfChannelsAsync(ulong ulOption1) {
            this.AnalogOutputGetNumberOfChannelsAsync(ulOption1, null);
        }
        
        /// <summary>
        /// The delegate is created once and reused. Its completion is posted back to the
        /// synchronization context that was current when this method was called.
        /// </summary>
        public void AnalogOutputGetNumberOfChannelsAsync(ulong ulOption1, object userState) {
            if ((this.AnalogOutputGetNumberOfChannelsOperationCompleted == null)) {
                this.AnalogOutputGetNumberOfChannelsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnalogOutputGetNumberOfChannelsOperationCompleted);
            }
            this.InvokeAsync("AnalogOutputGetNumberOfChannels", new object[] {
                        ulOption1}, this.AnalogOutputGetNumberOfChannelsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the two-element Results array, response then count, in
        /// AnalogOutputGetNumberOfChannelsCompletedEventArgs before raising the event. Nothing is
        /// raised when there are no subscribers.
        /// </summary>
        private void OnAnalogOutputGetNumberOfChannelsOperationCompleted(object arg) {
            if ((this.AnalogOutputGetNumberOfChannelsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AnalogOutputGetNumberOfChannelsCompleted(this, new AnalogOutputGetNumberOfChannelsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Writes one output value with its trigger settings and returns the int status, with the
        /// service error number in syserrno. All ten inputs are ulong, so the compiler cannot catch
        /// two swapped arguments. For example, exchanging ulValue and ulTriggerCount would send the
        /// count as the output value.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int AnalogOutputWrite1Value(ulong ulChannel, ulong ulOutputType, ulong ulPolarity, ulong ulTriggerMask, ulong ulTriggerEdgeSelection, ulong ulTriggerCount, ulong ulValue, ulong ulOption01, ulong ulOption02, ulong ulOption03, out int syserrno) {
            // The order of the array elements must match the declared parameter order. The
            // protocol binds them by position, not by variable name.
            object[] results = this.Invoke("AnalogOutputWrite1Value", new object[] {
                        ulChannel,
                        ulOutputType,
                        ulPolarity,
                        ulTriggerMask,
                        ulTriggerEdgeSelection,
                        ulTriggerCount,
                        ulValue,
                        ulOption01,
                        ulOption02,
                        ulOption03});
            // syserrno comes from reply slot 1. The return value comes from slot 0, which the
            // return attribute maps to the iReturnValue element.
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Begin form of the write, taking the same ten values followed by callback and asyncState.
        /// Its argument array must be kept in the same order as the blocking version.
        /// </summary>
        public System.IAsyncResult BeginAnalogOutputWrite1Value(ulong ulChannel, ulong ulOutputType, ulong ulPolarity, ulong ulTriggerMask, ulong ulTriggerEdgeSelection, ulong ulTriggerCount, ulong ulValue, ulong ulOption01, ulong ulOption02, ulong ulOption03, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AnalogOutputWrite1Value", new object[] {
                        ulChannel,
                        ulOutputType,
                        ulPolarity,
                        ulTriggerMask,
                        ulTriggerEdgeSelection,
                        ulTriggerCount,
                        ulValue,
                        ulOption01,
                        ulOption02,
                        ulOption03}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the write finishes, then reads the int status and syserrno from the
        /// two-slot reply. It throws if the request failed.
        /// </summary>
        public int EndAnalogOutputWrite1Value(System.IAsyncResult asyncResult, out int syserrno) {
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Passes all ten values through unchanged and adds a null userState.
        /// </summary>
        public void AnalogOutputWrite1ValueAsync(ulong ulChannel, ulong ulOutputType, ulong ulPolarity, ulong ulTriggerMask, ulong ulTriggerEdgeSelection, ulong ulTriggerCount, ulong ulValue, ulong ulOption01, ulong ulOption02, ulong ulOption03) {
            this.AnalogOutputWrite1ValueAsync(ulChannel, ulOutputType, ulPolarity, ulTriggerMask, ulTriggerEdgeSelection, ulTriggerCount, ulValue, ulOption01, ulOption02, ulOption03, null);
        }
        
        /// <summary>
        /// Builds the completion delegate on the first asynchronous write only. The ten-element
        /// argument array that follows must match the order used by the synchronous write.
        /// </summary>
        public void AnalogOutputWrite1ValueAsync(ulong ulChannel, ulong ulOutputType, ulong ulPolarity, ulong ulTriggerMask, ulong ulTriggerEdgeSelection, ulong ulTriggerCount, ulong ulValue, ulong ulOption01, ulong ulOption02, ulong ulOption03, object userState) {
            if ((this.AnalogOutputWrite1ValueOperationCompleted == null)) {
                this.AnalogOutputWrite1ValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnalogOutputWrite1ValueOperationCompleted);
            }
            this.InvokeAsync("AnalogOutputWrite1Value", new object[] {
                        ulChannel,
                        ulOutputType,
                        ulPolarity,
                        ulTriggerMask,
                        ulTriggerEdgeSelection,
                        ulTriggerCount,
                        ulValue,
                        ulOption01,
                        ulOption02,
                        ulOption03}, this.AnalogOutputWrite1ValueOperationCompleted, userState);
        }
        
        /// <summary>
        /// The typed args receive the status and syserrno in Results, together with Error,
        /// Cancelled and the caller's userState.
        /// </summary>
        private void OnAnalogOutputWrite1ValueOperationCompleted(object arg) {
            if ((this.AnalogOutputWrite1ValueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AnalogOutputWrite1ValueCompleted(this, new AnalogOutputWrite1ValueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reads the current value of one channel. The channel goes first in the argument array and
        /// the option second. The reply {response, value} sets ulValue from slot 1 and returns the
        /// DefaultResponse from slot 0.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse AnalogOutputGetChannelValue(ulong ulChannel, ulong ulOption1, out ulong ulValue) {
            object[] results = this.Invoke("AnalogOutputGetChannelValue", new object[] {
                        ulChannel,
                        ulOption1});
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <summary>
        /// Starts the read for ulChannel. The handle it returns belongs to
        /// EndAnalogOutputGetChannelValue.
        /// </summary>
        public System.IAsyncResult BeginAnalogOutputGetChannelValue(ulong ulChannel, ulong ulOption1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AnalogOutputGetChannelValue", new object[] {
                        ulChannel,
                        ulOption1}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure from the request, then unboxes the ulong value from slot 1 and the
        /// response object from slot 0.
        /// </summary>
        public DefaultResponse EndAnalogOutputGetChannelValue(System.IAsyncResult asyncResult, out ulong ulValue) {
            object[] results = this.EndInvoke(asyncResult);
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <summary>
        /// Overload that passes a null userState.
        /// </summary>
        public void AnalogOutputGetChannelValueAsync(ulong ulChannel, ulong ulOption1) {
            this.AnalogOutputGetChannelValueAsync(ulChannel, ulOption1, null);
        }
        
        /// <summary>
        /// Lazily creates and caches the completion delegate, then sends the channel and option in
        /// that order.
        /// </summary>
        public void AnalogOutputGetChannelValueAsync(ulong ulChannel, ulong ulOption1, object userState) {
            if ((this.AnalogOutputGetChannelValueOperationCompleted == null)) {
                this.AnalogOutputGetChannelValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnalogOutputGetChannelValueOperationCompleted);
            }
            this.InvokeAsync("AnalogOutputGetChannelValue", new object[] {
                        ulChannel,
                        ulOption1}, this.AnalogOutputGetChannelValueOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AnalogOutputGetChannelValueCompleted only when the event has subscribers. The raw
        /// results are wrapped in the channel-value args type.
        /// </summary>
        private void OnAnalogOutputGetChannelValueOperationCompleted(object arg) {
            if ((this.AnalogOutputGetChannelValueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AnalogOutputGetChannelValueCompleted(this, new AnalogOutputGetChannelValueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends one option value and returns the int status, with the error number placed in
        /// syserrno. The reply layout is the same two-slot int pair as the other status calls.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int AnalogOutputTriggerOutputs(ulong ulOption01, out int syserrno) {
            object[] results = this.Invoke("AnalogOutputTriggerOutputs", new object[] {
                        ulOption01});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts the trigger request without blocking. It must be paired with
        /// EndAnalogOutputTriggerOutputs.
        /// </summary>
        public System.IAsyncResult BeginAnalogOutputTriggerOutputs(ulong ulOption01, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AnalogOutputTriggerOutputs", new object[] {
                        ulOption01}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure from the trigger request, then unpacks status and syserrno.
        /// </summary>
        public int EndAnalogOutputTriggerOutputs(System.IAsyncResult asyncResult, out int syserrno) {
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes null as userState.
        /// </summary>
        public void AnalogOutputTriggerOutputsAsync(ulong ulOption01) {
            this.AnalogOutputTriggerOutputsAsync(ulOption01, null);
        }
        
        /// <summary>
        /// Creates the trigger completion delegate once per instance and queues the request through
        /// InvokeAsync.
        /// </summary>
        public void AnalogOutputTriggerOutputsAsync(ulong ulOption01, object userState) {
            if ((this.AnalogOutputTriggerOutputsOperationCompleted == null)) {
                this.AnalogOutputTriggerOutputsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnalogOutputTriggerOutputsOperationCompleted);
            }
            this.InvokeAsync("AnalogOutputTriggerOutputs", new object[] {
                        ulOption01}, this.AnalogOutputTriggerOutputsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AnalogOutputTriggerOutputsCompleted on the posted context, using the args built
        /// from the raw invocation results.
        /// </summary>
        private void OnAnalogOutputTriggerOutputsOperationCompleted(object arg) {
            if ((this.AnalogOutputTriggerOutputsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AnalogOutputTriggerOutputsCompleted(this, new AnalogOutputTriggerOutputsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns the DefaultResponse, with the digital channel count in ulValue. For example, a
        /// reply of {response, 16UL} sets ulValue to 16.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse DigitalIOGetNumberOfChannels(ulong ulOption1, out ulong ulValue) {
            object[] results = this.Invoke("DigitalIOGetNumberOfChannels", new object[] {
                        ulOption1});
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <summary>
        /// Begins the digital channel-count request. Collect the result with
        /// EndDigitalIOGetNumberOfChannels.
        /// </summary>
        public System.IAsyncResult BeginDigitalIOGetNumberOfChannels(ulong ulOption1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DigitalIOGetNumberOfChannels", new object[] {
                        ulOption1}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure from the request. Otherwise it unpacks the count from slot 1 and
        /// the response from slot 0.
        /// </summary>
        public DefaultResponse EndDigitalIOGetNumberOfChannels(System.IAsyncResult asyncResult, out ulong ulValue) {
            object[] results = this.EndInvoke(asyncResult);
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void DigitalIOGetNumberOfChannelsAsync(ulong ulOption1) {
            this.DigitalIOGetNumberOfChannelsAsync(ulOption1, null);
        }
        
        /// <summary>
        /// Caches the completion delegate on first use and reuses it for every later digital
        /// channel-count request.
        /// </summary>
        public void DigitalIOGetNumberOfChannelsAsync(ulong ulOption1, object userState) {
            if ((this.DigitalIOGetNumberOfChannelsOperationCompleted == null)) {
                this.DigitalIOGetNumberOfChannelsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDigitalIOGetNumberOfChannelsOperationCompleted);
            }
            this.InvokeAsync("DigitalIOGetNumberOfChannels", new object[] {
                        ulOption1}, this.DigitalIOGetNumberOfChannelsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the response and count in DigitalIOGetNumberOfChannelsCompletedEventArgs. Nothing
        /// happens when no handler is attached.
        /// </summary>
        private void OnDigitalIOGetNumberOfChannelsOperationCompleted(object arg) {
            if ((this.DigitalIOGetNumberOfChannelsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DigitalIOGetNumberOfChannelsCompleted(this, new DigitalIOGetNumberOfChannelsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the DefaultResponse, with the port count in ulValue, using the same two-slot
        /// reply layout as the channel-count call.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse DigitalIOGetNumberOfPorts(ulong ulOption1, out ulong ulValue) {
            object[] results = this.Invoke("DigitalIOGetNumberOfPorts", new object[] {
                        ulOption1});
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <summary>
        /// Starts the port-count request. The IAsyncResult it returns goes to
        /// EndDigitalIOGetNumberOfPorts.
        /// </summary>
        public System.IAsyncResult BeginDigitalIOGetNumberOfPorts(ulong ulOption1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DigitalIOGetNumberOfPorts", new object[] {
                        ulOption1}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure, or reads the port count from slot 1 and the response from slot 0.
        /// </summary>
        public DefaultResponse EndDigitalIOGetNumberOfPorts(System.IAsyncResult asyncResult, out ulong ulValue) {
            object[] results = this.EndInvoke(asyncResult);
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <summary>
        /// Overload without userState, which forwards null.
        /// </summary>
        public void DigitalIOGetNumberOfPortsAsync(ulong ulOption1) {
            this.DigitalIOGetNumberOfPortsAsync(ulOption1, null);
        }
        
        /// <summary>
        /// Builds the port-count completion delegate once, then queues the request.
        /// </summary>
        public void DigitalIOGetNumberOfPortsAsync(ulong ulOption1, object userState) {
            if ((this.DigitalIOGetNumberOfPortsOperationCompleted == null)) {
                this.DigitalIOGetNumberOfPortsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDigitalIOGetNumberOfPortsOperationCompleted);
            }
            this.InvokeAsync("DigitalIOGetNumberOfPorts", new object[] {
                        ulOption1}, this.DigitalIOGetNumberOfPortsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DigitalIOGetNumberOfPortsCompleted with the typed wrapper, and only when a
        /// subscriber exists.
        /// </summary>
        private void OnDigitalIOGetNumberOfPortsOperationCompleted(object arg) {
            if ((this.DigitalIOGetNumberOfPortsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DigitalIOGetNumberOfPortsCompleted(this, new DigitalIOGetNumberOfPortsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Queries one port and returns two ulong values along with the DefaultResponse. The reply
        /// array has three slots. For example, {response, 3UL, 5UL} sets ulInputs to 3 and
        /// ulOutputs to 5.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse DigitalIOGetPortAvailableDirections(ulong ulPort, ulong ulOption1, out ulong ulInputs, out ulong ulOutputs) {
            object[] results = this.Invoke("DigitalIOGetPortAvailableDirections", new object[] {
                        ulPort,
                        ulOption1});
            // Slot 1 goes to ulInputs and slot 2 to ulOutputs. Both are ulong, so swapping the
            // indexes would still compile but would exchange the two values without any error.
            ulInputs = ((ulong)(results[1]));
            ulOutputs = ((ulong)(results[2]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <summary>
        /// Begins the directions query for ulPort with its option. It must be ended with
        /// EndDigitalIOGetPortAvailableDirections.
        /// </summary>
        public System.IAsyncResult BeginDigitalIOGetPortAvailableDirections(ulong ulPort, ulong ulOption1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DigitalIOGetPortAvailableDirections", new object[] {
                        ulPort,
                        ulOption1}, callback, asyncState);
        }
        
        /// <summary>
        /// After rethrowing any failure, it fills both out parameters from slots 1 and 2 and
        /// returns slot 0, matching the blocking form.
        /// </summary>
        public DefaultResponse EndDigitalIOGetPortAvailableDirections(System.IAsyncResult asyncResult, out ulong ulInputs, out ulong ulOutputs) {
            object[] results = this.EndInvoke(asyncResult);
            ulInputs = ((ulong)(results[1]));
            ulOutputs = ((ulong)(results[2]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <summary>
        /// Forwards the port and option with a null userState.
        /// </summary>
        public void DigitalIOGetPortAvailableDirectionsAsync(ulong ulPort, ulong ulOption1) {
            this.DigitalIOGetPortAvailableDirectionsAsync(ulPort, ulOption1, null);
        }
        
        /// <summary>
        /// Creates the completion delegate on the first call, then sends the port before the
        /// option.
        /// </summary>
        public void DigitalIOGetPortAvailableDirectionsAsync(ulong ulPort, ulong ulOption1, object userState) {
            if ((this.DigitalIOGetPortAvailableDirectionsOperationCompleted == null)) {
                this.DigitalIOGetPortAvailableDirectionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDigitalIOGetPortAvailableDirectionsOperationCompleted);
            }
            this.InvokeAsync("DigitalIOGetPortAvailableDirections", new object[] {
                        ulPort,
                        ulOption1}, this.DigitalIOGetPortAvailableDirectionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// The three-element Results array, holding the response, inputs and outputs, is passed
        /// into the typed args unchanged.
        /// </summary>
        private void OnDigitalIOGetPortAvailableDirectionsOperationCompleted(object arg) {
            if ((this.DigitalIOGetPortAvailableDirectionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DigitalIOGetPortAvailableDirectionsCompleted(this, new DigitalIOGetPortAvailableDirectionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the port, the direction value and an option, in that order. It returns the int
        /// status and sets syserrno.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int DigitalIOSetPortDirections(ulong ulPort, ulong ulDirection, ulong ulOption1, out int syserrno) {
            object[] results = this.Invoke("DigitalIOSetPortDirections", new object[] {
                        ulPort,
                        ulDirection,
                        ulOption1});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Begins the direction change. The three arguments must keep the same order as in the
        /// blocking version.
        /// </summary>
        public System.IAsyncResult BeginDigitalIOSetPortDirections(ulong ulPort, ulong ulDirection, ulong ulOption1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DigitalIOSetPortDirections", new object[] {
                        ulPort,
                        ulDirection,
                        ulOption1}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure from the direction change, then unpacks status and error number.
        /// </summary>
        public int EndDigitalIOSetPortDirections(System.IAsyncResult asyncResult, out int syserrno) {
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards all three values and adds a null userState.
        /// </summary>
        public void DigitalIOSetPortDirectionsAsync(ulong ulPort, ulong ulDirection, ulong ulOption1) {
            this.DigitalIOSetPortDirectionsAsync(ulPort, ulDirection, ulOption1, null);
        }
        
        /// <summary>
        /// Caches the completion delegate, then queues the three-argument request.
        /// </summary>
        public void DigitalIOSetPortDirectionsAsync(ulong ulPort, ulong ulDirection, ulong ulOption1, object userState) {
            if ((this.DigitalIOSetPortDirectionsOperationCompleted == null)) {
                this.DigitalIOSetPortDirectionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDigitalIOSetPortDirectionsOperationCompleted);
            }
            this.InvokeAsync("DigitalIOSetPortDirections", new object[] {
                        ulPort,
                        ulDirection,
                        ulOption1}, this.DigitalIOSetPortDirectionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DigitalIOSetPortDirectionsCompleted with the status pair, and only when there are
        /// listeners.
        /// </summary>
        private void OnDigitalIOSetPortDirectionsOperationCompleted(object arg) {
            if ((this.DigitalIOSetPortDirectionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DigitalIOSetPortDirectionsCompleted(this, new DigitalIOSetPortDirectionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends only the port number, with no option argument, and reads back the directions value
        /// through ulValue. The reply uses the {response, value} layout.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse DigitalIOGetPortDirections(ulong ulPort, out ulong ulValue) {
            object[] results = this.Invoke("DigitalIOGetPortDirections", new object[] {
                        ulPort});
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <summary>
        /// Starts the directions read with the port as the only argument.
        /// </summary>
        public System.IAsyncResult BeginDigitalIOGetPortDirections(ulong ulPort, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DigitalIOGetPortDirections", new object[] {
                        ulPort}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure, or returns the response from slot 0 and sets ulValue from slot 1.
        /// </summary>
        public DefaultResponse EndDigitalIOGetPortDirections(System.IAsyncResult asyncResult, out ulong ulValue) {
            object[] results = this.EndInvoke(asyncResult);
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <summary>
        /// Overload that passes null for userState.
        /// </summary>
        public void DigitalIOGetPortDirectionsAsync(ulong ulPort) {
            this.DigitalIOGetPortDirectionsAsync(ulPort, null);
        }
        
        /// <summary>
        /// The delegate is created only while its field is null. The single-element argument array
        /// holds the port.
        /// </summary>
        public void DigitalIOGetPortDirectionsAsync(ulong ulPort, object userState) {
            if ((this.DigitalIOGetPortDirectionsOperationCompleted == null)) {
                this.DigitalIOGetPortDirectionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDigitalIOGetPortDirectionsOperationCompleted);
            }
            this.InvokeAsync("DigitalIOGetPortDirections", new object[] {
                        ulPort}, this.DigitalIOGetPortDirectionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the response and directions value in DigitalIOGetPortDirectionsCompletedEventArgs
        /// and raises the event.
        /// </summary>
        private void OnDigitalIOGetPortDirectionsOperationCompleted(object arg) {
            if ((this.DigitalIOGetPortDirectionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DigitalIOGetPortDirectionsCompleted(this, new DigitalIOGetPortDirectionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the filter time followed by the option value. It returns the int status, with the
        /// error number in syserrno.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int DigitalIOSetInputsFilterTime(ulong ulFilterTime, ulong ulOption1, out int syserrno) {
            object[] results = this.Invoke("DigitalIOSetInputsFilterTime", new object[] {
                        ulFilterTime,
                        ulOption1});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts the filter-time request. The handle must be finished with
        /// EndDigitalIOSetInputsFilterTime.
        /// </summary>
        public System.IAsyncResult BeginDigitalIOSetInputsFilterTime(ulong ulFilterTime, ulong ulOption1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DigitalIOSetInputsFilterTime", new object[] {
                        ulFilterTime,
                        ulOption1}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure from the request, otherwise unpacks the two-slot int reply.
        /// </summary>
        public int EndDigitalIOSetInputsFilterTime(System.IAsyncResult asyncResult, out int syserrno) {
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards the filter time and option with a null userState.
        /// </summary>
        public void DigitalIOSetInputsFilterTimeAsync(ulong ulFilterTime, ulong ulOption1) {
            this.DigitalIOSetInputsFilterTimeAsync(ulFilterTime, ulOption1, null);
        }
        
        /// <summary>
        /// Lazily creates the completion delegate and queues the filter-time request.
        /// </summary>
        public void DigitalIOSetInputsFilterTimeAsync(ulong ulFilterTime, ulong ulOption1, object userState) {
            if ((this.DigitalIOSetInputsFilterTimeOperationCompleted == null)) {
                this.DigitalIOSetInputsFilterTimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDigitalIOSetInputsFilterTimeOperationCompleted);
            }
            this.InvokeAsync("DigitalIOSetInputsFilterTime", new object[] {
                        ulFilterTime,
                        ulOption1}, this.DigitalIOSetInputsFilterTimeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DigitalIOSetInputsFilterTimeCompleted with the wrapped status pair, but only when
        /// at least one handler is attached.
        /// </summary>
        private void OnDigitalIOSetInputsFilterTimeOperationCompleted(object arg) {
            if ((this.DigitalIOSetInputsFilterTimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DigitalIOSetInputsFilterTimeCompleted(this, new DigitalIOSetInputsFilterTimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends port, filter flag and option, in that order, and returns the int status with
        /// syserrno. For example, a reply of {0, 0} returns 0 and sets syserrno to 0.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int DigitalIOEnableDisableInputsFilter(ulong ulPort, ulong ulFilter, ulong ulOption1, out int syserrno) {
            object[] results = this.Invoke("DigitalIOEnableDisableInputsFilter", new object[] {
                        ulPort,
                        ulFilter,
                        ulOption1});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts the enable/disable request with the three values in their declared order.
        /// </summary>
        public System.IAsyncResult BeginDigitalIOEnableDisableInputsFilter(ulong ulPort, ulong ulFilter, ulong ulOption1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DigitalIOEnableDisableInputsFilter", new object[] {
                        ulPort,
                        ulFilter,
                        ulOption1}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the reply and rethrows any failure. It then reads the status from slot 0 and
        /// syserrno from slot 1.
        /// </summary>
        public int EndDigitalIOEnableDisableInputsFilter(System.IAsyncResult asyncResult, out int syserrno) {
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
    }
}
