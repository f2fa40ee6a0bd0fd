/*
 * Client-side SOAP calls for the acquisition operations of a remote measurement service: reading
 * the channel count and per-channel info, starting, polling and stopping an auto-refresh
 * acquisition, and starting a sequence acquisition. Each operation has three calling styles, and
 * all of them go through the SoapHttpClientProtocol base class. The blocking form packs its
 * arguments into an object array in declared order, calls Invoke and unpacks the reply array,
 * where index 0 is the return value and later indexes fill the out parameters in order. The
 * Begin/End pair splits that same exchange into the IAsyncResult pattern. The Async form calls
 * InvokeAsync with a completion callback that raises the operation's Completed event.
 */
namespace CompareLogic.MSXExxxx_WebReference {
    public partial class MSXExxxx : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Each event is named after one remote operation. In the pattern used below, the result of
        /// an Async call reaches the caller only through such an event, so a handler must be
        /// attached before the call completes or the result is lost.
        /// </summary>
        public event IncCounterDisableAndReleaseCompareLogicCompletedEventHandler IncCounterDisableAndReleaseCompareLogicCompleted;

        public event IncCounterReleaseCompletedEventHandler IncCounterReleaseCompleted;

        public event PressureGetNumberOfChannelsCompletedEventHandler PressureGetNumberOfChannelsCompleted;

        public event PressureSetChannelConfigurationCompletedEventHandler PressureSetChannelConfigurationCompleted;

        public event PressureSetSamplingRateCompletedEventHandler PressureSetSamplingRateCompleted;

        public event PressureGetConfigurationCompletedEventHandler PressureGetConfigurationCompleted;

        public event TemperatureGetNumberOfChannelsCompletedEventHandler TemperatureGetNumberOfChannelsCompleted;

        public event TemperatureGetChannelSensorClassCompletedEventHandler TemperatureGetChannelSensorClassCompleted;

        public event TemperatureSetChannelTypeCompletedEventHandler TemperatureSetChannelTypeCompleted;

        public event TemperatureSetSamplingRateCompletedEventHandler TemperatureSetSamplingRateCompleted;

        public event TemperatureGetConfigurationCompletedEventHandler TemperatureGetConfigurationCompleted;

        public event TemperatureDiagnosticCompletedEventHandler TemperatureDiagnosticCompleted;
        
        public event TransducerGetNumberOfChannelsCompletedEventHandler TransducerGetNumberOfChannelsCompleted;

        public event TransducerGetChannelsTypeCompletedEventHandler TransducerGetChannelsTypeCompleted;

        public event TransducerGetChannelTransducersListCompletedEventHandler TransducerGetChannelTransducersListCompleted;

        public event TransducerSetChannelConfigurationCompletedEventHandler TransducerSetChannelConfigurationCompleted;

        public event TransducerGetChannelConfigurationCompletedEventHandler TransducerGetChannelConfigurationCompleted;

        public event TransducerDataBaseGetListCompletedEventHandler TransducerDataBaseGetListCompleted;

        public event TransducerDataBaseAddCompletedEventHandler TransducerDataBaseAddCompleted;

        public event TransducerDataBaseDeleteCompletedEventHandler TransducerDataBaseDeleteCompleted;

        public event TransducerDataBaseDownLoadCompletedEventHandler TransducerDataBaseDownLoadCompleted;

        public event TransducerDataBaseUpLoadCompletedEventHandler TransducerDataBaseUpLoadCompleted;

        public event TransducerCalibrationStartCompletedEventHandler TransducerCalibrationStartCompleted;

        public event TransducerCalibrationGetCurrentStatusCompletedEventHandler TransducerCalibrationGetCurrentStatusCompleted;
        
        public event TransducerCalibrationNextStepCompletedEventHandler TransducerCalibrationNextStepCompleted;

        public event TransducerCalibrationBreakCompletedEventHandler TransducerCalibrationBreakCompleted;

        /// <summary>
        /// RPC-style SOAP binding: request and response are wrapped in the service's schema
        /// namespace, and the return attribute names the reply part that becomes results[0].
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse AcquisitionGetNumberOfChannels(ulong ulOption1, out ulong ulValue) {
            // The argument array is matched positionally to the operation's input parameters, so
            // its order must follow the signature. Only ulOption1 is sent; ulValue is an output
            // only.
            object[] results = this.Invoke("AcquisitionGetNumberOfChannels", new object[] {
                        ulOption1});
            // Reply layout: index 0 is the DefaultResponse return part and index 1 is ulValue. The
            // unboxing cast throws if the reply part has another type.
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <summary>
        /// Starts the same exchange without blocking. The callback runs when the reply arrives, and
        /// asyncState comes back as IAsyncResult.AsyncState.
        /// </summary>
        public System.IAsyncResult BeginAcquisitionGetNumberOfChannels(ulong ulOption1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AcquisitionGetNumberOfChannels", new object[] {
                        ulOption1}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by BeginAcquisitionGetNumberOfChannels. EndInvoke
        /// waits for the reply if it has not arrived yet and rethrows any fault or transport error
        /// from the exchange before the casts run.
        /// </summary>
        public DefaultResponse EndAcquisitionGetNumberOfChannels(System.IAsyncResult asyncResult, out ulong ulValue) {
            object[] results = this.EndInvoke(asyncResult);
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state, so the Completed event arguments carry no token for matching
        /// the reply to this particular call.
        /// </summary>
        public void AcquisitionGetNumberOfChannelsAsync(ulong ulOption1) {
            this.AcquisitionGetNumberOfChannelsAsync(ulOption1, null);
        }
        
        public void AcquisitionGetNumberOfChannelsAsync(ulong ulOption1, object userState) {
            // The callback delegate is created on first use and then kept in the field, so later
            // calls reuse one delegate instead of allocating a new one each time.
            if ((this.AcquisitionGetNumberOfChannelsOperationCompleted == null)) {
                this.AcquisitionGetNumberOfChannelsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAcquisitionGetNumberOfChannelsOperationCompleted);
            }
            // InvokeAsync returns at once. When the call ends, the base class posts the callback
            // through the synchronization context captured here, so with a UI context the
            // Completed handler runs on that UI thread.
            this.InvokeAsync("AcquisitionGetNumberOfChannels", new object[] {
                        ulOption1}, this.AcquisitionGetNumberOfChannelsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the InvokeCompletedEventArgs built by the base class. If no handler is
        /// subscribed, the outcome, including any error, is discarded silently.
        /// </summary>
        private void OnAcquisitionGetNumberOfChannelsOperationCompleted(object arg) {
            if ((this.AcquisitionGetNumberOfChannelsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array is forwarded still in reply order, together with Error,
                // Cancelled and the caller's UserState, so the handler can tell failure and
                // cancellation apart from success.
                this.AcquisitionGetNumberOfChannelsCompleted(this, new AcquisitionGetNumberOfChannelsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse AcquisitionGetChannelInfo(ulong ulChannel, ulong ulOption1, out ulong ulType, out ulong ulHwPosition, out ulong ulChannelIndex) {
            // Sends ulChannel and then ulOption1, matching the signature order.
            object[] results = this.Invoke("AcquisitionGetChannelInfo", new object[] {
                        ulChannel,
                        ulOption1});
            // Reply indexes 1 to 3 map to ulType, ulHwPosition and ulChannelIndex in declared
            // order. Reordering these out parameters on this side alone would silently swap their
            // values.
            ulType = ((ulong)(results[1]));
            ulHwPosition = ((ulong)(results[2]));
            ulChannelIndex = ((ulong)(results[3]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of AcquisitionGetChannelInfo. The reply is only unpacked when
        /// EndAcquisitionGetChannelInfo is called with the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginAcquisitionGetChannelInfo(ulong ulChannel, ulong ulOption1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AcquisitionGetChannelInfo", new object[] {
                        ulChannel,
                        ulOption1}, callback, asyncState);
        }
        
        /// <summary>
        /// Uses the same index mapping as the blocking form, so both styles give identical out
        /// values for the same reply.
        /// </summary>
        public DefaultResponse EndAcquisitionGetChannelInfo(System.IAsyncResult asyncResult, out ulong ulType, out ulong ulHwPosition, out ulong ulChannelIndex) {
            object[] results = this.EndInvoke(asyncResult);
            ulType = ((ulong)(results[1]));
            ulHwPosition = ((ulong)(results[2]));
            ulChannelIndex = ((ulong)(results[3]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state.
        /// </summary>
        public void AcquisitionGetChannelInfoAsync(ulong ulChannel, ulong ulOption1) {
            this.AcquisitionGetChannelInfoAsync(ulChannel, ulOption1, null);
        }
        
        public void AcquisitionGetChannelInfoAsync(ulong ulChannel, ulong ulOption1, object userState) {
            // The callback delegate is created once and reused across calls, as for the other
            // operations.
            if ((this.AcquisitionGetChannelInfoOperationCompleted == null)) {
                this.AcquisitionGetChannelInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAcquisitionGetChannelInfoOperationCompleted);
            }
            this.InvokeAsync("AcquisitionGetChannelInfo", new object[] {
                        ulChannel,
                        ulOption1}, this.AcquisitionGetChannelInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs through the captured synchronization context when the call ends. Without a
        /// subscriber, the reply is dropped.
        /// </summary>
        private void OnAcquisitionGetChannelInfoOperationCompleted(object arg) {
            if ((this.AcquisitionGetChannelInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AcquisitionGetChannelInfoCompleted(this, new AcquisitionGetChannelInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the DefaultResponse operations, this one returns a plain int read from
        /// iReturnValue and passes syserrno back as the second reply part.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int AcquisitionAutoRefreshInitAndStart(ulong ulChannelMask, ulong ulAverageValue, ulong ulRefreshTime, ulong ulRefreshTimeUnit, ulong ulTriggerMask, ulong ulTriggerMode, ulong ulHardwareTriggerEdge, ulong ulHardwareTriggerCount, ulong ulByTriggerNbrOfSeqToAcquire, ulong ulDataFormat, ulong ulForceStart, ulong ulOption1, ulong ulOption2, ulong ulOption3, out int syserrno) {
            // All fourteen settings are sent as unsigned 64-bit values in exactly this order.
            // Swapping two arguments still compiles, because every argument has the same type, but
            // it sends the wrong settings, so keep call sites aligned with the signature.
            object[] results = this.Invoke("AcquisitionAutoRefreshInitAndStart", new object[] {
                        ulChannelMask,
                        ulAverageValue,
                        ulRefreshTime,
                        ulRefreshTimeUnit,
                        ulTriggerMask,
                        ulTriggerMode,
                        ulHardwareTriggerEdge,
                        ulHardwareTriggerCount,
                        ulByTriggerNbrOfSeqToAcquire,
                        ulDataFormat,
                        ulForceStart,
                        ulOption1,
                        ulOption2,
                        ulOption3});
            // Index 1 holds syserrno and index 0 holds the int result, so a caller reads both
            // status values from one reply.
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Same fourteen arguments in the same order as the blocking call, followed by the callback
        /// and state used by the IAsyncResult pattern.
        /// </summary>
        public System.IAsyncResult BeginAcquisitionAutoRefreshInitAndStart(ulong ulChannelMask, ulong ulAverageValue, ulong ulRefreshTime, ulong ulRefreshTimeUnit, ulong ulTriggerMask, ulong ulTriggerMode, ulong ulHardwareTriggerEdge, ulong ulHardwareTriggerCount, ulong ulByTriggerNbrOfSeqToAcquire, ulong ulDataFormat, ulong ulForceStart, ulong ulOption1, ulong ulOption2, ulong ulOption3, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AcquisitionAutoRefreshInitAndStart", new object[] {
                        ulChannelMask,
                        ulAverageValue,
                        ulRefreshTime,
                        ulRefreshTimeUnit,
                        ulTriggerMask,
                        ulTriggerMode,
                        ulHardwareTriggerEdge,
                        ulHardwareTriggerCount,
                        ulByTriggerNbrOfSeqToAcquire,
                        ulDataFormat,
                        ulForceStart,
                        ulOption1,
                        ulOption2,
                        ulOption3}, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs with BeginAcquisitionAutoRefreshInitAndStart and needs its IAsyncResult. It yields
        /// the same int result and syserrno as the blocking form.
        /// </summary>
        public int EndAcquisitionAutoRefreshInitAndStart(System.IAsyncResult asyncResult, out int syserrno) {
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards every setting unchanged and adds a null user state.
        /// </summary>
        public void AcquisitionAutoRefreshInitAndStartAsync(ulong ulChannelMask, ulong ulAverageValue, ulong ulRefreshTime, ulong ulRefreshTimeUnit, ulong ulTriggerMask, ulong ulTriggerMode, ulong ulHardwareTriggerEdge, ulong ulHardwareTriggerCount, ulong ulByTriggerNbrOfSeqToAcquire, ulong ulDataFormat, ulong ulForceStart, ulong ulOption1, ulong ulOption2, ulong ulOption3) {
            this.AcquisitionAutoRefreshInitAndStartAsync(ulChannelMask, ulAverageValue, ulRefreshTime, ulRefreshTimeUnit, ulTriggerMask, ulTriggerMode, ulHardwareTriggerEdge, ulHardwareTriggerCount, ulByTriggerNbrOfSeqToAcquire, ulDataFormat, ulForceStart, ulOption1, ulOption2, ulOption3, null);
        }
        
        public void AcquisitionAutoRefreshInitAndStartAsync(ulong ulChannelMask, ulong ulAverageValue, ulong ulRefreshTime, ulong ulRefreshTimeUnit, ulong ulTriggerMask, ulong ulTriggerMode, ulong ulHardwareTriggerEdge, ulong ulHardwareTriggerCount, ulong ulByTriggerNbrOfSeqToAcquire, ulong ulDataFormat, ulong ulForceStart, ulong ulOption1, ulong ulOption2, ulong ulOption3, object userState) {
            // Created once on first use, so every later auto-refresh start shares one callback
            // delegate.
            if ((this.AcquisitionAutoRefreshInitAndStartOperationCompleted == null)) {
                this.AcquisitionAutoRefreshInitAndStartOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAcquisitionAutoRefreshInitAndStartOperationCompleted);
            }
            // The argument array here must stay in step with the blocking and Begin forms. A
            // change to one list alone would make the calling styles send different settings.
            this.InvokeAsync("AcquisitionAutoRefreshInitAndStart", new object[] {
                        ulChannelMask,
                        ulAverageValue,
                        ulRefreshTime,
                        ulRefreshTimeUnit,
                        ulTriggerMask,
                        ulTriggerMode,
                        ulHardwareTriggerEdge,
                        ulHardwareTriggerCount,
                        ulByTriggerNbrOfSeqToAcquire,
                        ulDataFormat,
                        ulForceStart,
                        ulOption1,
                        ulOption2,
                        ulOption3}, this.AcquisitionAutoRefreshInitAndStartOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AcquisitionAutoRefreshInitAndStartCompleted only when a handler is attached. The
        /// int result and syserrno stay inside the forwarded Results array.
        /// </summary>
        private void OnAcquisitionAutoRefreshInitAndStartOperationCompleted(object arg) {
            if ((this.AcquisitionAutoRefreshInitAndStartCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AcquisitionAutoRefreshInitAndStartCompleted(this, new AcquisitionAutoRefreshInitAndStartCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse AcquisitionAutoRefreshGetValues(ulong ulBlocking, out ulong ulTimeStampLow, out ulong ulTimeStampHigh, out ulong ulCounterValue, out double[] dValue) {
            object[] results = this.Invoke("AcquisitionAutoRefreshGetValues", new object[] {
                        ulBlocking});
            // Reply indexes 1 to 4 follow the order of the out parameters: timestamp low part,
            // timestamp high part, counter value, value array.
            ulTimeStampLow = ((ulong)(results[1]));
            ulTimeStampHigh = ((ulong)(results[2]));
            ulCounterValue = ((ulong)(results[3]));
            // The array is the one produced when the reply was deserialized. Its length is
            // whatever the reply carries; nothing here checks it against the channel mask given at
            // start.
            dValue = ((double[])(results[4]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking request for one batch of auto-refresh values, using the same single
        /// argument as the blocking form.
        /// </summary>
        public System.IAsyncResult BeginAcquisitionAutoRefreshGetValues(ulong ulBlocking, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AcquisitionAutoRefreshGetValues", new object[] {
                        ulBlocking}, callback, asyncState);
        }
        
        /// <summary>
        /// Unpacks the same five-part reply layout as the blocking form and rethrows any error from
        /// the exchange.
        /// </summary>
        public DefaultResponse EndAcquisitionAutoRefreshGetValues(System.IAsyncResult asyncResult, out ulong ulTimeStampLow, out ulong ulTimeStampHigh, out ulong ulCounterValue, out double[] dValue) {
            object[] results = this.EndInvoke(asyncResult);
            ulTimeStampLow = ((ulong)(results[1]));
            ulTimeStampHigh = ((ulong)(results[2]));
            ulCounterValue = ((ulong)(results[3]));
            dValue = ((double[])(results[4]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state.
        /// </summary>
        public void AcquisitionAutoRefreshGetValuesAsync(ulong ulBlocking) {
            this.AcquisitionAutoRefreshGetValuesAsync(ulBlocking, null);
        }
        
        public void AcquisitionAutoRefreshGetValuesAsync(ulong ulBlocking, object userState) {
            // The delegate is created once and reused.
            if ((this.AcquisitionAutoRefreshGetValuesOperationCompleted == null)) {
                this.AcquisitionAutoRefreshGetValuesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAcquisitionAutoRefreshGetValuesOperationCompleted);
            }
            this.InvokeAsync("AcquisitionAutoRefreshGetValues", new object[] {
                        ulBlocking}, this.AcquisitionAutoRefreshGetValuesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the Completed event only when a handler is attached; otherwise the returned
        /// values are discarded.
        /// </summary>
        private void OnAcquisitionAutoRefreshGetValuesOperationCompleted(object arg) {
            if ((this.AcquisitionAutoRefreshGetValuesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AcquisitionAutoRefreshGetValuesCompleted(this, new AcquisitionAutoRefreshGetValuesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int AcquisitionAutoRefreshStopAndRelease(out int syserrno) {
            // An empty argument array is sent, because the operation has no input parts.
            object[] results = this.Invoke("AcquisitionAutoRefreshStopAndRelease", new object[0]);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginAcquisitionAutoRefreshStopAndRelease(System.AsyncCallback callback, object asyncState) {
            // Starts the stop request without blocking. EndAcquisitionAutoRefreshStopAndRelease
            // must later receive the returned IAsyncResult.
            return this.BeginInvoke("AcquisitionAutoRefreshStopAndRelease", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Reads index 1 as syserrno and index 0 as the int result, the same as the blocking form.
        /// </summary>
        public int EndAcquisitionAutoRefreshStopAndRelease(System.IAsyncResult asyncResult, out int syserrno) {
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state.
        /// </summary>
        public void AcquisitionAutoRefreshStopAndReleaseAsync() {
            this.AcquisitionAutoRefreshStopAndReleaseAsync(null);
        }
        
        public void AcquisitionAutoRefreshStopAndReleaseAsync(object userState) {
            // The callback delegate is created once and reused.
            if ((this.AcquisitionAutoRefreshStopAndReleaseOperationCompleted == null)) {
                this.AcquisitionAutoRefreshStopAndReleaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAcquisitionAutoRefreshStopAndReleaseOperationCompleted);
            }
            // Returns at once. The outcome arrives only through
            // AcquisitionAutoRefreshStopAndReleaseCompleted.
            this.InvokeAsync("AcquisitionAutoRefreshStopAndRelease", new object[0], this.AcquisitionAutoRefreshStopAndReleaseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the reply, error, cancel flag and user state in the operation's event arguments,
        /// and only when a subscriber exists.
        /// </summary>
        private void OnAcquisitionAutoRefreshStopAndReleaseOperationCompleted(object arg) {
            if ((this.AcquisitionAutoRefreshStopAndReleaseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AcquisitionAutoRefreshStopAndReleaseCompleted(this, new AcquisitionAutoRefreshStopAndReleaseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int AcquisitionSequenceInitAndStart(ulong ulNbrOfChannel, AcquisitionSequenceInitAndStartChannelListParam psChannelList, ulong ulAcquisitionTime, ulong ulAcquisitionTimeUnit, ulong ulNbrOfSequence, ulong ulNbrMaxSequenceToTransfer, ulong ulTriggerMask, ulong ulTriggerMode, ulong ulHardwareTriggerEdge, ulong ulHardwareTriggerCount, ulong ulByTriggerNbrOfSeqToAcquire, ulong ulDataFormat, ulong ulForceStart, ulong ulOption1, ulong ulOption2, ulong ulOption3, out int syserrno) {
            // The order must match the signature exactly. Several neighbouring arguments share the
            // same type, so a misplaced value would compile and be sent under the wrong part.
            object[] results = this.Invoke("AcquisitionSequenceInitAndStart", new object[] {
                        ulNbrOfChannel,
                        psChannelList,
                        ulAcquisitionTime,
                        ulAcquisitionTimeUnit,
                        ulNbrOfSequence,
                        ulNbrMaxSequenceToTransfer,
                        ulTriggerMask,
                        ulTriggerMode,
                        ulHardwareTriggerEdge,
                        ulHardwareTriggerCount,
                        ulByTriggerNbrOfSeqToAcquire,
                        ulDataFormat,
                        ulForceStart,
                        ulOption1,
                        ulOption2,
                        ulOption3});
            // Same status layout as the auto-refresh start: index 0 is the int result and index 1
            // is syserrno.
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of the sequence start. It takes the same sixteen settings in the same
        /// order, followed by the callback and state.
        /// </summary>
        public System.IAsyncResult BeginAcquisitionSequenceInitAndStart(ulong ulNbrOfChannel, AcquisitionSequenceInitAndStartChannelListParam psChannelList, ulong ulAcquisitionTime, ulong ulAcquisitionTimeUnit, ulong ulNbrOfSequence, ulong ulNbrMaxSequenceToTransfer, ulong ulTriggerMask, ulong ulTriggerMode, ulong ulHardwareTriggerEdge, ulong ulHardwareTriggerCount, ulong ulByTriggerNbrOfSeqToAcquire, ulong ulDataFormat, ulong ulForceStart, ulong ulOption1, ulong ulOption2, ulong ulOption3, System.AsyncCallback callback, object asyncState) {
            // This argument array must stay identical in order to the blocking form's, so that
            // both calling styles send the same request.
            return this.BeginInvoke("AcquisitionSequenceInitAndStart", new object[] {
                        ulNbrOfChannel,
                        psChannelList,
                        ulAcquisitionTime,
                        ulAcquisitionTimeUnit,
                        ulNbrOfSequence,
                        ulNbrMaxSequenceToTransfer,
                        ulTriggerMask,
                        ulTriggerMode,
                        ulHardwareTriggerEdge,
                        ulHardwareTriggerCount,
                        ulByTriggerNbrOfSeqToAcquire,
                        ulDataFormat,
                        ulForceStart,
                        ulOption1,
                        ulOption2,
                        ulOption3}, callback, asyncState);
        }
    }
}
