/*
 * Adds remote calls for an incremental counter's compare logic and for pressure and temperature
 * channels to a SOAP client proxy. Each operation can be called three ways: a blocking call, a
 * Begin/End pair, and an event-style Async overload. Every path passes the operation name string
 * to the base class's Invoke, BeginInvoke or InvokeAsync, which uses that name to find the
 * attributed synchronous method whose RPC encoding governs the message. Arguments go out as an
 * object array in parameter order. Replies come back as an object array whose slot 0 is the return
 * value and whose later slots fill the out parameters in declaration order. The event-style path
 * creates one SendOrPostCallback per operation on first use and keeps it in a per-operation field;
 * on completion it passes a typed args object to a delegate field, but only when that field is
 * non-null.
 */
namespace CompareLogic.MSXExxxx_WebReference {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    public partial class MSXExxxx : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void IncCounterRead32BitValueAsync(ulong ulChannel, object userState) {
            // The completion callback is created on first use and stored, so later asynchronous
            // calls of this operation reuse the same delegate instead of allocating one per call.
            if ((this.IncCounterRead32BitValueOperationCompleted == null)) {
                this.IncCounterRead32BitValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIncCounterRead32BitValueOperationCompleted);
            }
            // InvokeAsync returns at once. The request runs in the background, and the stored
            // callback is later posted, through the synchronization context captured at this call,
            // with an InvokeCompletedEventArgs as its argument.
            this.InvokeAsync("IncCounterRead32BitValue", new object[] {
                        ulChannel}, this.IncCounterRead32BitValueOperationCompleted, userState);
        }

        /// <summary>
        /// The cast relies on arg being the InvokeCompletedEventArgs that InvokeAsync hands to the
        /// callback registered above; any other object would throw InvalidCastException.
        /// </summary>
        private void OnIncCounterRead32BitValueOperationCompleted(object arg) {
            // When ao is null the completed call, including any error it carries, goes nowhere.
            // Otherwise Results, Error, Cancelled and UserState are copied into a typed args
            // object and passed with this as the sender.
            if ((this.ao != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ao(this, new IncCounterRead32BitValueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int IncCounterClear(ulong ulChannel, out int syserrno) {
            // Blocks until the reply arrives. A SOAP fault or transport failure surfaces as an
            // exception from Invoke, so the method leaves before syserrno is assigned.
            object[] results = this.Invoke("IncCounterClear", new object[] {
                        ulChannel});
            // Slot 1 holds the syserrno out value and slot 0 the iReturnValue element. A reply
            // decoded as {0, 5} returns 0 with syserrno set to 5. A slot whose boxed value is not
            // exactly an int throws InvalidCastException.
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIncCounterClear(ulong ulChannel, System.AsyncCallback callback, object asyncState) {
            // Sends the same request as IncCounterClear without blocking. The callback runs when
            // it finishes, and the returned IAsyncResult is the only handle EndIncCounterClear
            // accepts for collecting the outcome.
            return this.BeginInvoke("IncCounterClear", new object[] {
                        ulChannel}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndIncCounterClear(System.IAsyncResult asyncResult, out int syserrno) {
            // EndInvoke waits if the call is still running and rethrows any failure it met, so
            // exceptions from a Begin call appear here rather than in the callback.
            object[] results = this.EndInvoke(asyncResult);
            // The reply layout is the same as in the synchronous IncCounterClear: slot 1 is
            // syserrno and slot 0 is the return value.
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void IncCounterClearAsync(ulong ulChannel) {
            // Forwards with a null user state, so the args object built on completion reports
            // UserState as null.
            this.IncCounterClearAsync(ulChannel, null);
        }
        
        /// <remarks/>
        public void IncCounterClearAsync(ulong ulChannel, object userState) {
            // The delegate is built on first use and reused afterwards; its target is
            // OnIncCounterClearOperationCompleted below.
            if ((this.IncCounterClearOperationCompleted == null)) {
                this.IncCounterClearOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIncCounterClearOperationCompleted);
            }
            // The name string must equal the synchronous method's name exactly, because that
            // method's attributes decide how the single channel argument is encoded.
            this.InvokeAsync("IncCounterClear", new object[] {
                        ulChannel}, this.IncCounterClearOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context captured by InvokeAsync and converts the untyped completion data
        /// into IncCounterClearCompletedEventArgs.
        /// </summary>
        private void OnIncCounterClearOperationCompleted(object arg) {
            // ap is invoked only when it is non-null; with no target the result and any error are
            // not delivered anywhere.
            if ((this.ap != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ap(this, new IncCounterClearCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int IncCounterInitAndEnableCompareLogic(ulong ulChannel, ulong ulValue, ulong ulMode, ulong ulSynchroTrigger, ulong ulOption01, ulong ulOption02, out int syserrno) {
            // The six values are packed in the same order as this method's parameters. The
            // serializer maps array positions to parameters, so swapping two entries would send
            // each value under the other's name.
            object[] results = this.Invoke("IncCounterInitAndEnableCompareLogic", new object[] {
                        ulChannel,
                        ulValue,
                        ulMode,
                        ulSynchroTrigger,
                        ulOption01,
                        ulOption02});
            // The same reply layout holds as for the other int-returning calls: slot 0 is the
            // return value and slot 1 is syserrno.
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIncCounterInitAndEnableCompareLogic(ulong ulChannel, ulong ulValue, ulong ulMode, ulong ulSynchroTrigger, ulong ulOption01, ulong ulOption02, System.AsyncCallback callback, object asyncState) {
            // Takes the same six arguments in the same order as the blocking call, plus the
            // callback and a state object that the returned IAsyncResult carries as AsyncState.
            return this.BeginInvoke("IncCounterInitAndEnableCompareLogic", new object[] {
                        ulChannel,
                        ulValue,
                        ulMode,
                        ulSynchroTrigger,
                        ulOption01,
                        ulOption02}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndIncCounterInitAndEnableCompareLogic(System.IAsyncResult asyncResult, out int syserrno) {
            // Must receive the IAsyncResult from BeginIncCounterInitAndEnableCompareLogic.
            // EndInvoke blocks until that call ends and rethrows its failure, if any.
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void IncCounterInitAndEnableCompareLogicAsync(ulong ulChannel, ulong ulValue, ulong ulMode, ulong ulSynchroTrigger, ulong ulOption01, ulong ulOption02) {
            // Passes all six values unchanged and adds a null user state.
            this.IncCounterInitAndEnableCompareLogicAsync(ulChannel, ulValue, ulMode, ulSynchroTrigger, ulOption01, ulOption02, null);
        }
        
        /// <remarks/>
        public void IncCounterInitAndEnableCompareLogicAsync(ulong ulChannel, ulong ulValue, ulong ulMode, ulong ulSynchroTrigger, ulong ulOption01, ulong ulOption02, object userState) {
            // Reuses the callback delegate held in the field after the first asynchronous call of
            // this operation.
            if ((this.IncCounterInitAndEnableCompareLogicOperationCompleted == null)) {
                this.IncCounterInitAndEnableCompareLogicOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIncCounterInitAndEnableCompareLogicOperationCompleted);
            }
            // The argument array must keep the same order as in the blocking call, since all three
            // call paths share one set of message metadata looked up by this name.
            this.InvokeAsync("IncCounterInitAndEnableCompareLogic", new object[] {
                        ulChannel,
                        ulValue,
                        ulMode,
                        ulSynchroTrigger,
                        ulOption01,
                        ulOption02}, this.IncCounterInitAndEnableCompareLogicOperationCompleted, userState);
        }

        /// <summary>
        /// Wraps the base completion data in IncCounterInitAndEnableCompareLogicCompletedEventArgs
        /// before handing it on.
        /// </summary>
        private void OnIncCounterInitAndEnableCompareLogicOperationCompleted(object arg) {
            // Passes this and the typed args to aq only when aq is non-null; otherwise the outcome
            // is discarded.
            if ((this.aq != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.aq(this, new IncCounterInitAndEnableCompareLogicCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int IncCounterDisableAndReleaseCompareLogic(ulong ulChannel, out int syserrno) {
            // One channel value is sent. The blocking call returns after the reply is decoded, or
            // throws if the call failed.
            object[] results = this.Invoke("IncCounterDisableAndReleaseCompareLogic", new object[] {
                        ulChannel});
            // The reply layout is the same as for IncCounterClear: syserrno comes from slot 1 and
            // the return value from slot 0.
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIncCounterDisableAndReleaseCompareLogic(ulong ulChannel, System.AsyncCallback callback, object asyncState) {
            // Starts the request without waiting; completion is signalled through callback and the
            // returned IAsyncResult.
            return this.BeginInvoke("IncCounterDisableAndReleaseCompareLogic", new object[] {
                        ulChannel}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndIncCounterDisableAndReleaseCompareLogic(System.IAsyncResult asyncResult, out int syserrno) {
            // Waits for the call started by BeginIncCounterDisableAndReleaseCompareLogic if it has
            // not ended, and rethrows any exception it met.
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void IncCounterDisableAndReleaseCompareLogicAsync(ulong ulChannel) {
            // Forwards with a null user state.
            this.IncCounterDisableAndReleaseCompareLogicAsync(ulChannel, null);
        }
        
        /// <remarks/>
        public void IncCounterDisableAndReleaseCompareLogicAsync(ulong ulChannel, object userState) {
            // Creates the completion delegate once and stores it, so every later call goes through
            // the same OnIncCounterDisableAndReleaseCompareLogicOperationCompleted target.
            if ((this.IncCounterDisableAndReleaseCompareLogicOperationCompleted == null)) {
                this.IncCounterDisableAndReleaseCompareLogicOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIncCounterDisableAndReleaseCompareLogicOperationCompleted);
            }
            // Queues the request under the synchronous method's name; the stored callback runs
            // after the reply or failure.
            this.InvokeAsync("IncCounterDisableAndReleaseCompareLogic", new object[] {
                        ulChannel}, this.IncCounterDisableAndReleaseCompareLogicOperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds IncCounterDisableAndReleaseCompareLogicCompletedEventArgs from the base
        /// completion data.
        /// </summary>
        private void OnIncCounterDisableAndReleaseCompareLogicOperationCompleted(object arg) {
            // Delivery depends on ar being non-null at completion time, not at the time the call
            // was started.
            if ((this.ar != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ar(this, new IncCounterDisableAndReleaseCompareLogicCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int IncCounterRelease(ulong ulChannel, out int syserrno) {
            // Sends the channel value and blocks. Slot 0 of the reply is the return value and slot
            // 1 the syserrno out value.
            object[] results = this.Invoke("IncCounterRelease", new object[] {
                        ulChannel});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIncCounterRelease(ulong ulChannel, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form of IncCounterRelease; pair each call with exactly one
            // EndIncCounterRelease using the returned IAsyncResult.
            return this.BeginInvoke("IncCounterRelease", new object[] {
                        ulChannel}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndIncCounterRelease(System.IAsyncResult asyncResult, out int syserrno) {
            // EndInvoke waits for completion and rethrows any failure, then the same two-slot
            // layout is unpacked.
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void IncCounterReleaseAsync(ulong ulChannel) {
            // Forwards with a null user state.
            this.IncCounterReleaseAsync(ulChannel, null);
        }
        
        /// <remarks/>
        public void IncCounterReleaseAsync(ulong ulChannel, object userState) {
            // Creates the delegate on first use only.
            if ((this.IncCounterReleaseOperationCompleted == null)) {
                this.IncCounterReleaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIncCounterReleaseOperationCompleted);
            }
            // Starts the request and returns immediately; the result arrives later through
            // OnIncCounterReleaseOperationCompleted.
            this.InvokeAsync("IncCounterRelease", new object[] {
                        ulChannel}, this.IncCounterReleaseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the base completion data into IncCounterReleaseCompletedEventArgs.
        /// </summary>
        private void OnIncCounterReleaseOperationCompleted(object arg) {
            // at is called with this as sender only when it is non-null.
            if ((this.at != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.at(this, new IncCounterReleaseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse PressureGetNumberOfChannels(ulong ulOption1, out ulong ulValue) {
            // Unlike the int-returning operations, slot 0 here holds a DefaultResponse object, the
            // sResponse element, and slot 1 holds the ulong out value.
            object[] results = this.Invoke("PressureGetNumberOfChannels", new object[] {
                        ulOption1});
            // Unboxing requires the boxed value to be exactly a ulong; a boxed int or long in slot
            // 1 would throw InvalidCastException.
            ulValue = ((ulong)(results[1]));
            // A null in slot 0 passes the cast and is returned to the caller as null.
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginPressureGetNumberOfChannels(ulong ulOption1, System.AsyncCallback callback, object asyncState) {
            // Only ulOption1 is sent; ulValue comes back through EndPressureGetNumberOfChannels,
            // not through this call.
            return this.BeginInvoke("PressureGetNumberOfChannels", new object[] {
                        ulOption1}, callback, asyncState);
        }
        
        /// <remarks/>
        public DefaultResponse EndPressureGetNumberOfChannels(System.IAsyncResult asyncResult, out ulong ulValue) {
            // Must receive the IAsyncResult from BeginPressureGetNumberOfChannels. Any failure is
            // rethrown here before either slot is read.
            object[] results = this.EndInvoke(asyncResult);
            // The reply layout matches the blocking call: slot 1 is ulValue and slot 0 is the
            // DefaultResponse.
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public void PressureGetNumberOfChannelsAsync(ulong ulOption1) {
            // Forwards with a null user state.
            this.PressureGetNumberOfChannelsAsync(ulOption1, null);
        }
        
        /// <remarks/>
        public void PressureGetNumberOfChannelsAsync(ulong ulOption1, object userState) {
            // The delegate is stored after its first creation and reused on later calls.
            if ((this.PressureGetNumberOfChannelsOperationCompleted == null)) {
                this.PressureGetNumberOfChannelsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPressureGetNumberOfChannelsOperationCompleted);
            }
            // Starts the request under the synchronous method's name so that its sResponse return
            // mapping applies to the reply.
            this.InvokeAsync("PressureGetNumberOfChannels", new object[] {
                        ulOption1}, this.PressureGetNumberOfChannelsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the base completion data into PressureGetNumberOfChannelsCompletedEventArgs.
        /// </summary>
        private void OnPressureGetNumberOfChannelsOperationCompleted(object arg) {
            // au receives the result only if it is non-null.
            if ((this.au != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.au(this, new PressureGetNumberOfChannelsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int PressureSetChannelConfiguration(ulong ulChannel, double dSensorSensibility, double dSensorOffset, ulong ulOption1, out int syserrno) {
            // The two doubles are boxed into the argument array between the channel and the option
            // value, in the same order as the parameters.
            object[] results = this.Invoke("PressureSetChannelConfiguration", new object[] {
                        ulChannel,
                        dSensorSensibility,
                        dSensorOffset,
                        ulOption1});
            // This call returns an int, not a DefaultResponse: slot 0 is iReturnValue and slot 1
            // is syserrno.
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginPressureSetChannelConfiguration(ulong ulChannel, double dSensorSensibility, double dSensorOffset, ulong ulOption1, System.AsyncCallback callback, object asyncState) {
            // Same four arguments in the same order as the blocking call, followed by callback and
            // state.
            return this.BeginInvoke("PressureSetChannelConfiguration", new object[] {
                        ulChannel,
                        dSensorSensibility,
                        dSensorOffset,
                        ulOption1}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndPressureSetChannelConfiguration(System.IAsyncResult asyncResult, out int syserrno) {
            // Waits for the matching Begin call and rethrows any failure it met.
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void PressureSetChannelConfigurationAsync(ulong ulChannel, double dSensorSensibility, double dSensorOffset, ulong ulOption1) {
            // Forwards the four values unchanged with a null user state.
            this.PressureSetChannelConfigurationAsync(ulChannel, dSensorSensibility, dSensorOffset, ulOption1, null);
        }
        
        /// <remarks/>
        public void PressureSetChannelConfigurationAsync(ulong ulChannel, double dSensorSensibility, double dSensorOffset, ulong ulOption1, object userState) {
            // Creates the completion delegate once per proxy instance.
            if ((this.PressureSetChannelConfigurationOperationCompleted == null)) {
                this.PressureSetChannelConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPressureSetChannelConfigurationOperationCompleted);
            }
            // Queues the request; the stored callback runs when the reply or failure arrives.
            this.InvokeAsync("PressureSetChannelConfiguration", new object[] {
                        ulChannel,
                        dSensorSensibility,
                        dSensorOffset,
                        ulOption1}, this.PressureSetChannelConfigurationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the base completion data in PressureSetChannelConfigurationCompletedEventArgs.
        /// </summary>
        private void OnPressureSetChannelConfigurationOperationCompleted(object arg) {
            // av is invoked only when it is non-null.
            if ((this.av != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.av(this, new PressureSetChannelConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int PressureSetSamplingRate(ulong ulChannelGroup, ulong ulBaseSamplingRate, ulong ulOption1, out int syserrno) {
            // Sends the group, rate and option values in parameter order. The reply follows the
            // int layout: slot 0 is the return value and slot 1 is syserrno.
            object[] results = this.Invoke("PressureSetSamplingRate", new object[] {
                        ulChannelGroup,
                        ulBaseSamplingRate,
                        ulOption1});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginPressureSetSamplingRate(ulong ulChannelGroup, ulong ulBaseSamplingRate, ulong ulOption1, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form of PressureSetSamplingRate; finish it with
            // EndPressureSetSamplingRate.
            return this.BeginInvoke("PressureSetSamplingRate", new object[] {
                        ulChannelGroup,
                        ulBaseSamplingRate,
                        ulOption1}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndPressureSetSamplingRate(System.IAsyncResult asyncResult, out int syserrno) {
            // EndInvoke blocks until the call ends, rethrows any failure, then the two slots are
            // unpacked.
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void PressureSetSamplingRateAsync(ulong ulChannelGroup, ulong ulBaseSamplingRate, ulong ulOption1) {
            // Forwards with a null user state.
            this.PressureSetSamplingRateAsync(ulChannelGroup, ulBaseSamplingRate, ulOption1, null);
        }
        
        /// <remarks/>
        public void PressureSetSamplingRateAsync(ulong ulChannelGroup, ulong ulBaseSamplingRate, ulong ulOption1, object userState) {
            // Lazily builds and stores the delegate that targets
            // OnPressureSetSamplingRateOperationCompleted.
            if ((this.PressureSetSamplingRateOperationCompleted == null)) {
                this.PressureSetSamplingRateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPressureSetSamplingRateOperationCompleted);
            }
            // Returns immediately; the outcome is delivered later through the stored callback.
            this.InvokeAsync("PressureSetSamplingRate", new object[] {
                        ulChannelGroup,
                        ulBaseSamplingRate,
                        ulOption1}, this.PressureSetSamplingRateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds PressureSetSamplingRateCompletedEventArgs from the base completion data.
        /// </summary>
        private void OnPressureSetSamplingRateOperationCompleted(object arg) {
            // aw is called only when non-null.
            if ((this.aw != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.aw(this, new PressureSetSamplingRateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse PressureGetConfiguration(ulong ulChannel, ulong ulOption1, out double dSensorSensibility, out double dSensorOffset, out ulong ulBaseSamplingRate) {
            // Four values come back. For a reply decoded as {r, 2.5, 0.1, 1000}, the method
            // returns r and sets the sensibility to 2.5, the offset to 0.1 and the rate to 1000.
            object[] results = this.Invoke("PressureGetConfiguration", new object[] {
                        ulChannel,
                        ulOption1});
            // The out slots follow the declaration order of the out parameters, starting at index
            // 1, because index 0 is reserved for the return value.
            dSensorSensibility = ((double)(results[1]));
            dSensorOffset = ((double)(results[2]));
            // Slot 3 must box exactly a ulong, not a double or an int, or the unboxing throws.
            ulBaseSamplingRate = ((ulong)(results[3]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginPressureGetConfiguration(ulong ulChannel, ulong ulOption1, System.AsyncCallback callback, object asyncState) {
            // Sends the channel and option values; the three out values come back only through
            // EndPressureGetConfiguration.
            return this.BeginInvoke("PressureGetConfiguration", new object[] {
                        ulChannel,
                        ulOption1}, callback, asyncState);
        }
        
        /// <remarks/>
        public DefaultResponse EndPressureGetConfiguration(System.IAsyncResult asyncResult, out double dSensorSensibility, out double dSensorOffset, out ulong ulBaseSamplingRate) {
            // Must receive the IAsyncResult from BeginPressureGetConfiguration; any failure is
            // rethrown before the slots are read.
            object[] results = this.EndInvoke(asyncResult);
            // Unpacks slots 1 to 3 in the same order as the blocking call.
            dSensorSensibility = ((double)(results[1]));
            dSensorOffset = ((double)(results[2]));
            ulBaseSamplingRate = ((ulong)(results[3]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public void PressureGetConfigurationAsync(ulong ulChannel, ulong ulOption1) {
            // Forwards with a null user state.
            this.PressureGetConfigurationAsync(ulChannel, ulOption1, null);
        }
        
        /// <remarks/>
        public void PressureGetConfigurationAsync(ulong ulChannel, ulong ulOption1, object userState) {
            // Creates the completion delegate only once.
            if ((this.PressureGetConfigurationOperationCompleted == null)) {
                this.PressureGetConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPressureGetConfigurationOperationCompleted);
            }
            // Starts the request under the synchronous method's name so its out-parameter layout
            // applies.
            this.InvokeAsync("PressureGetConfiguration", new object[] {
                        ulChannel,
                        ulOption1}, this.PressureGetConfigurationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the base completion data into PressureGetConfigurationCompletedEventArgs.
        /// </summary>
        private void OnPressureGetConfigurationOperationCompleted(object arg) {
            // ax receives the result only when it is non-null.
            if ((this.ax != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ax(this, new PressureGetConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse TemperatureGetNumberOfChannels(ulong ulOption1, out ulong ulValue) {
            // Same shape as PressureGetNumberOfChannels, with a different operation name: slot 0
            // is a DefaultResponse and slot 1 is the ulong out value.
            object[] results = this.Invoke("TemperatureGetNumberOfChannels", new object[] {
                        ulOption1});
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginTemperatureGetNumberOfChannels(ulong ulOption1, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form; pair it with EndTemperatureGetNumberOfChannels.
            return this.BeginInvoke("TemperatureGetNumberOfChannels", new object[] {
                        ulOption1}, callback, asyncState);
        }
        
        /// <remarks/>
        public DefaultResponse EndTemperatureGetNumberOfChannels(System.IAsyncResult asyncResult, out ulong ulValue) {
            // Waits for the call and rethrows its failure, then unpacks the two slots.
            object[] results = this.EndInvoke(asyncResult);
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public void TemperatureGetNumberOfChannelsAsync(ulong ulOption1) {
            // Forwards with a null user state.
            this.TemperatureGetNumberOfChannelsAsync(ulOption1, null);
        }
        
        /// <remarks/>
        public void TemperatureGetNumberOfChannelsAsync(ulong ulOption1, object userState) {
            // Builds the delegate on first use and keeps it for later calls.
            if ((this.TemperatureGetNumberOfChannelsOperationCompleted == null)) {
                this.TemperatureGetNumberOfChannelsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTemperatureGetNumberOfChannelsOperationCompleted);
            }
            // Queues the request; completion runs
            // OnTemperatureGetNumberOfChannelsOperationCompleted.
            this.InvokeAsync("TemperatureGetNumberOfChannels", new object[] {
                        ulOption1}, this.TemperatureGetNumberOfChannelsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the base completion data in TemperatureGetNumberOfChannelsCompletedEventArgs.
        /// </summary>
        private void OnTemperatureGetNumberOfChannelsOperationCompleted(object arg) {
            // ay is invoked only when non-null.
            if ((this.ay != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ay(this, new TemperatureGetNumberOfChannelsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse TemperatureGetChannelSensorClass(ulong ulOption1, out ulong[] ulType) {
            // The out value is a ulong array, not a scalar. If slot 1 is null, the cast still
            // succeeds and the caller gets a null array, so callers must check it before indexing.
            object[] results = this.Invoke("TemperatureGetChannelSensorClass", new object[] {
                        ulOption1});
            // The array is assigned straight from the result slot, so the caller's variable refers
            // to the same array object the reply produced.
            ulType = ((ulong[])(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginTemperatureGetChannelSensorClass(ulong ulOption1, System.AsyncCallback callback, object asyncState) {
            // Only ulOption1 is sent; the array comes back through
            // EndTemperatureGetChannelSensorClass.
            return this.BeginInvoke("TemperatureGetChannelSensorClass", new object[] {
                        ulOption1}, callback, asyncState);
        }
        
        /// <remarks/>
        public DefaultResponse EndTemperatureGetChannelSensorClass(System.IAsyncResult asyncResult, out ulong[] ulType) {
            // Waits for the matching Begin call, rethrows any failure, then reads the array from
            // slot 1.
            object[] results = this.EndInvoke(asyncResult);
            ulType = ((ulong[])(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public void TemperatureGetChannelSensorClassAsync(ulong ulOption1) {
            // Forwards with a null user state.
            this.TemperatureGetChannelSensorClassAsync(ulOption1, null);
        }
        
        /// <remarks/>
        public void TemperatureGetChannelSensorClassAsync(ulong ulOption1, object userState) {
            // Creates the completion delegate once and reuses it afterwards.
            if ((this.TemperatureGetChannelSensorClassOperationCompleted == null)) {
                this.TemperatureGetChannelSensorClassOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTemperatureGetChannelSensorClassOperationCompleted);
            }
            // Starts the request and returns immediately.
            this.InvokeAsync("TemperatureGetChannelSensorClass", new object[] {
                        ulOption1}, this.TemperatureGetChannelSensorClassOperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds TemperatureGetChannelSensorClassCompletedEventArgs from the base completion data.
        /// </summary>
        private void OnTemperatureGetChannelSensorClassOperationCompleted(object arg) {
            // az is called only when it is non-null.
            if ((this.az != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.az(this, new TemperatureGetChannelSensorClassCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int TemperatureSetChannelType(ulong ulChannel, ulong ulType, ulong ulOption1, out int syserrno) {
            // Sends the channel, type and option values in parameter order. The reply uses the int
            // layout, with syserrno in slot 1.
            object[] results = this.Invoke("TemperatureSetChannelType", new object[] {
                        ulChannel,
                        ulType,
                        ulOption1});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginTemperatureSetChannelType(ulong ulChannel, ulong ulType, ulong ulOption1, System.AsyncCallback callback, object asyncState) {
            // Same three arguments in the same order, followed by callback and state.
            return this.BeginInvoke("TemperatureSetChannelType", new object[] {
                        ulChannel,
                        ulType,
                        ulOption1}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndTemperatureSetChannelType(System.IAsyncResult asyncResult, out int syserrno) {
            // Must receive the IAsyncResult from BeginTemperatureSetChannelType; any failure is
            // rethrown here.
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void TemperatureSetChannelTypeAsync(ulong ulChannel, ulong ulType, ulong ulOption1) {
            // Forwards with a null user state.
            this.TemperatureSetChannelTypeAsync(ulChannel, ulType, ulOption1, null);
        }
        
        /// <remarks/>
        public void TemperatureSetChannelTypeAsync(ulong ulChannel, ulong ulType, ulong ulOption1, object userState) {
            // The delegate is stored on first use, so it is allocated only once per proxy
            // instance.
            if ((this.TemperatureSetChannelTypeOperationCompleted == null)) {
                this.TemperatureSetChannelTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTemperatureSetChannelTypeOperationCompleted);
            }
            // Queues the request; the outcome arrives through
            // OnTemperatureSetChannelTypeOperationCompleted.
            this.InvokeAsync("TemperatureSetChannelType", new object[] {
                        ulChannel,
                        ulType,
                        ulOption1}, this.TemperatureSetChannelTypeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the base completion data into TemperatureSetChannelTypeCompletedEventArgs.
        /// </summary>
        private void OnTemperatureSetChannelTypeOperationCompleted(object arg) {
            // ba receives the result only when non-null.
            if ((this.ba != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ba(this, new TemperatureSetChannelTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int TemperatureSetSamplingRate(ulong ulChannelGroup, ulong ulBaseSamplingRate, ulong ulOption1, out int syserrno) {
            // Same argument shape as PressureSetSamplingRate but a distinct operation name, so the
            // two cannot be swapped by changing only the string.
            object[] results = this.Invoke("TemperatureSetSamplingRate", new object[] {
                        ulChannelGroup,
                        ulBaseSamplingRate,
                        ulOption1});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginTemperatureSetSamplingRate(ulong ulChannelGroup, ulong ulBaseSamplingRate, ulong ulOption1, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form; the returned IAsyncResult must go to
            // EndTemperatureSetSamplingRate.
            return this.BeginInvoke("TemperatureSetSamplingRate", new object[] {
                        ulChannelGroup,
                        ulBaseSamplingRate,
                        ulOption1}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndTemperatureSetSamplingRate(System.IAsyncResult asyncResult, out int syserrno) {
            // Blocks until the call ends and rethrows any failure, then reads syserrno from slot 1
            // and the return value from slot 0.
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void TemperatureSetSamplingRateAsync(ulong ulChannelGroup, ulong ulBaseSamplingRate, ulong ulOption1) {
            // Forwards the three values with a null user state.
            this.TemperatureSetSamplingRateAsync(ulChannelGroup, ulBaseSamplingRate, ulOption1, null);
        }
        
        /// <remarks/>
        public void TemperatureSetSamplingRateAsync(ulong ulChannelGroup, ulong ulBaseSamplingRate, ulong ulOption1, object userState) {
            // Lazily creates the delegate that targets
            // OnTemperatureSetSamplingRateOperationCompleted.
            if ((this.TemperatureSetSamplingRateOperationCompleted == null)) {
                this.TemperatureSetSamplingRateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTemperatureSetSamplingRateOperationCompleted);
            }
            // Starts the request without waiting; the stored callback is posted when it completes.
            this.InvokeAsync("TemperatureSetSamplingRate", new object[] {
                        ulChannelGroup,
                        ulBaseSamplingRate,
                        ulOption1}, this.TemperatureSetSamplingRateOperationCompleted, userState);
        }
    }
}
