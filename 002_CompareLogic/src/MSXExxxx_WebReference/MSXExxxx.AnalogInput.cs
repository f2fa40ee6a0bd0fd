#pragma warning disable 1591

namespace CompareLogic.MSXExxxx_WebReference {
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    
    
    public partial class MSXExxxx : System.Web.Services.Protocols.SoapHttpClientProtocol {

		/// <remarks/>
		public int EndAcquisitionSequenceInitAndStart(System.IAsyncResult asyncResult, out int syserrno) {
			// EndInvoke waits for the call started with the IAsyncResult that the Begin form
			// returned, and rethrows any failure of that call here rather than on the Begin side.
			// The array it returns has the same layout as the blocking call: the integer status at
			// index 0 and the system error number at index 1.
			object[] results = this.EndInvoke(asyncResult);
			// Unboxing with (int) only works when the boxed object is exactly an int. A value
			// deserialized as another numeric type would throw InvalidCastException instead of
			// being converted.
			syserrno = ((int)(results[1]));
			// The int is returned as received. Nothing here checks it against a success value, so
			// callers must test it themselves.
			return ((int)(results[0]));
		}

		/// <remarks/>
		public void AcquisitionSequenceInitAndStartAsync(ulong ulNbrOfChannel, AcquisitionSequenceInitAndStartChannelListParam psChannelList, ulong ulAcquisitionTime, ulong ulAcquisitionTimeUnit, ulong ulNbrOfSequence, ulong ulNbrMaxSequenceToTransfer, ulong ulTriggerMask, ulong ulTriggerMode, ulong ulHardwareTriggerEdge, ulong ulHardwareTriggerCount, ulong ulByTriggerNbrOfSeqToAcquire, ulong ulDataFormat, ulong ulForceStart, ulong ulOption1, ulong ulOption2, ulong ulOption3) {
			// This convenience overload forwards every argument unchanged and passes null as
			// userState. The completion args then report a null UserState, so overlapping calls of
			// this operation cannot be told apart by state.
			this.AcquisitionSequenceInitAndStartAsync(ulNbrOfChannel, psChannelList, ulAcquisitionTime, ulAcquisitionTimeUnit, ulNbrOfSequence, ulNbrMaxSequenceToTransfer, ulTriggerMask, ulTriggerMode, ulHardwareTriggerEdge, ulHardwareTriggerCount, ulByTriggerNbrOfSeqToAcquire, ulDataFormat, ulForceStart, ulOption1, ulOption2, ulOption3, null);
		}

		/// <remarks/>
		public void AcquisitionSequenceInitAndStartAsync(ulong ulNbrOfChannel, AcquisitionSequenceInitAndStartChannelListParam psChannelList, ulong ulAcquisitionTime, ulong ulAcquisitionTimeUnit, ulong ulNbrOfSequence, ulong ulNbrMaxSequenceToTransfer, ulong ulTriggerMask, ulong ulTriggerMode, ulong ulHardwareTriggerEdge, ulong ulHardwareTriggerCount, ulong ulByTriggerNbrOfSeqToAcquire, ulong ulDataFormat, ulong ulForceStart, ulong ulOption1, ulong ulOption2, ulong ulOption3, object userState) {
			// The callback is created only on first use and then kept in the field, so later calls
			// reuse the same delegate instead of allocating one each time.
			if ((this.AcquisitionSequenceInitAndStartOperationCompleted == null)) {
				this.AcquisitionSequenceInitAndStartOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAcquisitionSequenceInitAndStartOperationCompleted);
			}
			// The operation name must match a SOAP-attributed method on this class, because the
			// base class looks up that method's metadata by name to serialize the request. Values
			// are matched to parameters by position, not by name, so the array must follow that
			// method's parameter order. Here the sixteen values go out exactly as declared,
			// starting with the channel count and the channel list object and ending with the
			// three option words.
			this.InvokeAsync("AcquisitionSequenceInitAndStart", new object[] {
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
						ulOption3}, this.AcquisitionSequenceInitAndStartOperationCompleted, userState);
		}

		/// <summary>
		/// The base class posts the finished call back through the cached SendOrPostCallback. The
		/// argument carries the results array, any error, the cancelled flag and the caller's
		/// userState.
		/// </summary>
		private void OnAcquisitionSequenceInitAndStartOperationCompleted(object arg) {
			// When g is null nothing is passed on and the outcome of the call, including any
			// error, is dropped. An async call with nothing assigned to g therefore ends silently.
			if ((this.g != null)) {
				// The cast is needed because SendOrPostCallback only delivers an object.
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Errors and cancellation are handed on inside the args rather than thrown here.
				// The whole results array is passed along, so the args type decides how it reads
				// index 0 and index 1.
				this.g(this, new AcquisitionSequenceInitAndStartCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <remarks/>
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
		[return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
		public int AcquisitionSequenceStopAndRelease(out int syserrno) {
			// The operation takes no inputs, so an empty array is sent. Invoke blocks until the
			// reply arrives or the request times out, and a SOAP fault from the server surfaces as
			// a SoapException.
			object[] results = this.Invoke("AcquisitionSequenceStopAndRelease", new object[0]);
			// Index 1 holds the second reply element, exposed as syserrno. It and the status come
			// from the same reply, so both describe the same call.
			syserrno = ((int)(results[1]));
			return ((int)(results[0]));
		}

		/// <remarks/>
		public System.IAsyncResult BeginAcquisitionSequenceStopAndRelease(System.AsyncCallback callback, object asyncState) {
			// This returns at once with an IAsyncResult, and callback runs when the call finishes.
			// That same IAsyncResult must later be given to EndAcquisitionSequenceStopAndRelease
			// to read the values and surface any error.
			return this.BeginInvoke("AcquisitionSequenceStopAndRelease", new object[0], callback, asyncState);
		}

		/// <remarks/>
		public int EndAcquisitionSequenceStopAndRelease(System.IAsyncResult asyncResult, out int syserrno) {
			// The unpacking is the same as in the blocking form: the status at index 0 and
			// syserrno at index 1.
			object[] results = this.EndInvoke(asyncResult);
			syserrno = ((int)(results[1]));
			return ((int)(results[0]));
		}

		/// <remarks/>
		public void AcquisitionSequenceStopAndReleaseAsync() {
			// This forwards to the overload below with a null userState.
			this.AcquisitionSequenceStopAndReleaseAsync(null);
		}

		/// <remarks/>
		public void AcquisitionSequenceStopAndReleaseAsync(object userState) {
			// Each operation has its own callback field, so a completion reaches the handler of
			// the operation that started it.
			if ((this.AcquisitionSequenceStopAndReleaseOperationCompleted == null)) {
				this.AcquisitionSequenceStopAndReleaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAcquisitionSequenceStopAndReleaseOperationCompleted);
			}
			// An empty parameter array is sent because the operation has no inputs. userState
			// travels unchanged into the completion args, where it can be used to match the
			// completion to the call.
			this.InvokeAsync("AcquisitionSequenceStopAndRelease", new object[0], this.AcquisitionSequenceStopAndReleaseOperationCompleted, userState);
		}

		private void OnAcquisitionSequenceStopAndReleaseOperationCompleted(object arg) {
			// The completion is passed on only when h is set. With h null the result, including
			// any error, is dropped.
			if ((this.h != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// The args are built from the raw results, so reading status and syserrno is left
				// to the args type.
				this.h(this, new AcquisitionSequenceStopAndReleaseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <remarks/>
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
		[return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
		public DefaultResponse AnalogInputGetNumberOfChannels(ulong ulOption1, out ulong ulValue) {
			// Only ulOption1 is sent. The reply carries a DefaultResponse at index 0 and the value
			// for ulValue at index 1.
			object[] results = this.Invoke("AnalogInputGetNumberOfChannels", new object[] {
						ulOption1});
			// The (ulong) unboxing requires the deserializer to have produced a ulong. It reads
			// the out parameter's declared type from this method's signature, so the two must stay
			// in step.
			ulValue = ((ulong)(results[1]));
			// The DefaultResponse object is returned as deserialized. Its contents are not
			// inspected here, so any error it reports must be checked by the caller.
			return ((DefaultResponse)(results[0]));
		}

		/// <remarks/>
		public System.IAsyncResult BeginAnalogInputGetNumberOfChannels(ulong ulOption1, System.AsyncCallback callback, object asyncState) {
			// This is the Begin form. Pass its IAsyncResult to EndAnalogInputGetNumberOfChannels
			// to get the response and ulValue.
			return this.BeginInvoke("AnalogInputGetNumberOfChannels", new object[] {
						ulOption1}, callback, asyncState);
		}

		/// <remarks/>
		public DefaultResponse EndAnalogInputGetNumberOfChannels(System.IAsyncResult asyncResult, out ulong ulValue) {
			// The same two slots are read as in the blocking form, and any error of the call is
			// rethrown by EndInvoke.
			object[] results = this.EndInvoke(asyncResult);
			ulValue = ((ulong)(results[1]));
			return ((DefaultResponse)(results[0]));
		}

		/// <remarks/>
		public void AnalogInputGetNumberOfChannelsAsync(ulong ulOption1) {
			// This passes null as userState, so completions of overlapping calls carry no state to
			// tell them apart.
			this.AnalogInputGetNumberOfChannelsAsync(ulOption1, null);
		}

		/// <remarks/>
		public void AnalogInputGetNumberOfChannelsAsync(ulong ulOption1, object userState) {
			// The callback is created once and reused on every later call of this operation.
			if ((this.AnalogInputGetNumberOfChannelsOperationCompleted == null)) {
				this.AnalogInputGetNumberOfChannelsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnalogInputGetNumberOfChannelsOperationCompleted);
			}
			// A one-element array is sent, in the same position as the blocking form's single
			// parameter.
			this.InvokeAsync("AnalogInputGetNumberOfChannels", new object[] {
						ulOption1}, this.AnalogInputGetNumberOfChannelsOperationCompleted, userState);
		}

		private void OnAnalogInputGetNumberOfChannelsOperationCompleted(object arg) {
			// The completion is passed on only when i is set. Otherwise the result and any error
			// are dropped.
			if ((this.i != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.i(this, new AnalogInputGetNumberOfChannelsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <remarks/>
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
		[return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
		public DefaultResponse AnalogInputGetChannelsType(ulong ulOption1, out ulong[] ulType, out ulong[] ulICP) {
			// Both out values are arrays, and each is as long as the server sends it. They are
			// read independently, so nothing here makes ulType and ulICP the same length. Example
			// layout: results = [DefaultResponse, ulong[] for ulType, ulong[] for ulICP].
			object[] results = this.Invoke("AnalogInputGetChannelsType", new object[] {
						ulOption1});
			// Casting to ulong[] is a reference cast. A null slot comes through as a null array
			// rather than throwing, so check for null before indexing.
			ulType = ((ulong[])(results[1]));
			// The third slot goes to ulICP. Swapping the two indices would silently exchange the
			// arrays, because both have the same type.
			ulICP = ((ulong[])(results[2]));
			return ((DefaultResponse)(results[0]));
		}

		/// <remarks/>
		public System.IAsyncResult BeginAnalogInputGetChannelsType(ulong ulOption1, System.AsyncCallback callback, object asyncState) {
			// This is the Begin form. Pair it with EndAnalogInputGetChannelsType.
			return this.BeginInvoke("AnalogInputGetChannelsType", new object[] {
						ulOption1}, callback, asyncState);
		}

		/// <remarks/>
		public DefaultResponse EndAnalogInputGetChannelsType(System.IAsyncResult asyncResult, out ulong[] ulType, out ulong[] ulICP) {
			// This uses the same index-to-variable mapping as the blocking form: slot 1 to ulType
			// and slot 2 to ulICP.
			object[] results = this.EndInvoke(asyncResult);
			ulType = ((ulong[])(results[1]));
			ulICP = ((ulong[])(results[2]));
			return ((DefaultResponse)(results[0]));
		}

		/// <remarks/>
		public void AnalogInputGetChannelsTypeAsync(ulong ulOption1) {
			// This forwards with a null userState.
			this.AnalogInputGetChannelsTypeAsync(ulOption1, null);
		}

		/// <remarks/>
		public void AnalogInputGetChannelsTypeAsync(ulong ulOption1, object userState) {
			// The callback is created lazily and cached, the same as for the other operations.
			if ((this.AnalogInputGetChannelsTypeOperationCompleted == null)) {
				this.AnalogInputGetChannelsTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnalogInputGetChannelsTypeOperationCompleted);
			}
			this.InvokeAsync("AnalogInputGetChannelsType", new object[] {
						ulOption1}, this.AnalogInputGetChannelsTypeOperationCompleted, userState);
		}

		private void OnAnalogInputGetChannelsTypeOperationCompleted(object arg) {
			// The completion is passed on only when j is set.
			if ((this.j != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.j(this, new AnalogInputGetChannelsTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <remarks/>
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
		[return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
		public int AnalogInputSetChannelConfiguration(ulong ulChannel, ulong ulAcDc, ulong ulSingleDiff, ulong ulPolarity, ulong ulGain, ulong ulICP, ulong ulOption1, ulong ulOption2, out int syserrno) {
			// Eight inputs go out in declaration order, with the channel number first and the two
			// option words last. The reply carries only a status and syserrno. The applied
			// settings can be read back separately through AnalogInputGetConfiguration.
			object[] results = this.Invoke("AnalogInputSetChannelConfiguration", new object[] {
						ulChannel,
						ulAcDc,
						ulSingleDiff,
						ulPolarity,
						ulGain,
						ulICP,
						ulOption1,
						ulOption2});
			// syserrno sits at index 1, after the integer status at index 0.
			syserrno = ((int)(results[1]));
			return ((int)(results[0]));
		}

		/// <remarks/>
		public System.IAsyncResult BeginAnalogInputSetChannelConfiguration(ulong ulChannel, ulong ulAcDc, ulong ulSingleDiff, ulong ulPolarity, ulong ulGain, ulong ulICP, ulong ulOption1, ulong ulOption2, System.AsyncCallback callback, object asyncState) {
			// The Begin form sends the same eight values in the same order, and then the callback
			// and the state.
			return this.BeginInvoke("AnalogInputSetChannelConfiguration", new object[] {
						ulChannel,
						ulAcDc,
						ulSingleDiff,
						ulPolarity,
						ulGain,
						ulICP,
						ulOption1,
						ulOption2}, callback, asyncState);
		}

		/// <remarks/>
		public int EndAnalogInputSetChannelConfiguration(System.IAsyncResult asyncResult, out int syserrno) {
			// The same status and syserrno slots as in the blocking form.
			object[] results = this.EndInvoke(asyncResult);
			syserrno = ((int)(results[1]));
			return ((int)(results[0]));
		}

		/// <remarks/>
		public void AnalogInputSetChannelConfigurationAsync(ulong ulChannel, ulong ulAcDc, ulong ulSingleDiff, ulong ulPolarity, ulong ulGain, ulong ulICP, ulong ulOption1, ulong ulOption2) {
			// This forwards all eight values with a null userState.
			this.AnalogInputSetChannelConfigurationAsync(ulChannel, ulAcDc, ulSingleDiff, ulPolarity, ulGain, ulICP, ulOption1, ulOption2, null);
		}

		/// <remarks/>
		public void AnalogInputSetChannelConfigurationAsync(ulong ulChannel, ulong ulAcDc, ulong ulSingleDiff, ulong ulPolarity, ulong ulGain, ulong ulICP, ulong ulOption1, ulong ulOption2, object userState) {
			// The callback is created once per client instance and kept for later calls.
			if ((this.AnalogInputSetChannelConfigurationOperationCompleted == null)) {
				this.AnalogInputSetChannelConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnalogInputSetChannelConfigurationOperationCompleted);
			}
			// The order must match the parameter order of AnalogInputSetChannelConfiguration,
			// because values are matched to parameters by position.
			this.InvokeAsync("AnalogInputSetChannelConfiguration", new object[] {
						ulChannel,
						ulAcDc,
						ulSingleDiff,
						ulPolarity,
						ulGain,
						ulICP,
						ulOption1,
						ulOption2}, this.AnalogInputSetChannelConfigurationOperationCompleted, userState);
		}

		private void OnAnalogInputSetChannelConfigurationOperationCompleted(object arg) {
			// The completion is passed on only when k is set. Otherwise it is dropped.
			if ((this.k != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.k(this, new AnalogInputSetChannelConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <remarks/>
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
		[return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
		public int AnalogInputSetSamplingRate(ulong ulTimeBase, ulong ulTimeBaseUnity, ulong ulSamplingRate, ulong ulOption1, ulong ulOption2, out int syserrno) {
			// Five inputs go out in declaration order: the two time-base values, the sampling
			// value and the two option words. A wrong order would not fail to compile, because all
			// five are ulong, but it would send values in the wrong fields.
			object[] results = this.Invoke("AnalogInputSetSamplingRate", new object[] {
						ulTimeBase,
						ulTimeBaseUnity,
						ulSamplingRate,
						ulOption1,
						ulOption2});
			// Index 1 is syserrno and index 0 is the integer status.
			syserrno = ((int)(results[1]));
			return ((int)(results[0]));
		}

		/// <remarks/>
		public System.IAsyncResult BeginAnalogInputSetSamplingRate(ulong ulTimeBase, ulong ulTimeBaseUnity, ulong ulSamplingRate, ulong ulOption1, ulong ulOption2, System.AsyncCallback callback, object asyncState) {
			// Begin form. Its IAsyncResult goes to EndAnalogInputSetSamplingRate.
			return this.BeginInvoke("AnalogInputSetSamplingRate", new object[] {
						ulTimeBase,
						ulTimeBaseUnity,
						ulSamplingRate,
						ulOption1,
						ulOption2}, callback, asyncState);
		}

		/// <remarks/>
		public int EndAnalogInputSetSamplingRate(System.IAsyncResult asyncResult, out int syserrno) {
			// The unpacking is the same as in the blocking form.
			object[] results = this.EndInvoke(asyncResult);
			syserrno = ((int)(results[1]));
			return ((int)(results[0]));
		}

		/// <remarks/>
		public void AnalogInputSetSamplingRateAsync(ulong ulTimeBase, ulong ulTimeBaseUnity, ulong ulSamplingRate, ulong ulOption1, ulong ulOption2) {
			// This forwards with a null userState.
			this.AnalogInputSetSamplingRateAsync(ulTimeBase, ulTimeBaseUnity, ulSamplingRate, ulOption1, ulOption2, null);
		}

		/// <remarks/>
		public void AnalogInputSetSamplingRateAsync(ulong ulTimeBase, ulong ulTimeBaseUnity, ulong ulSamplingRate, ulong ulOption1, ulong ulOption2, object userState) {
			// The callback is created lazily and cached, one per operation.
			if ((this.AnalogInputSetSamplingRateOperationCompleted == null)) {
				this.AnalogInputSetSamplingRateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnalogInputSetSamplingRateOperationCompleted);
			}
			this.InvokeAsync("AnalogInputSetSamplingRate", new object[] {
						ulTimeBase,
						ulTimeBaseUnity,
						ulSamplingRate,
						ulOption1,
						ulOption2}, this.AnalogInputSetSamplingRateOperationCompleted, userState);
		}

		private void OnAnalogInputSetSamplingRateOperationCompleted(object arg) {
			// The completion is passed on only when l is set.
			if ((this.l != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.l(this, new AnalogInputSetSamplingRateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <remarks/>
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
		[return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
		public DefaultResponse AnalogInputGetSamplingRate(ulong ulOption1, ulong ulOption2, out ulong ulClk, out ulong ulDivisionFactor) {
			// Two option words are sent. Two outputs follow the DefaultResponse in the reply:
			// results[1] goes to ulClk and results[2] to ulDivisionFactor.
			object[] results = this.Invoke("AnalogInputGetSamplingRate", new object[] {
						ulOption1,
						ulOption2});
			ulClk = ((ulong)(results[1]));
			// The two outputs share a type, so a swapped index would go unnoticed at compile time.
			ulDivisionFactor = ((ulong)(results[2]));
			return ((DefaultResponse)(results[0]));
		}

		/// <remarks/>
		public System.IAsyncResult BeginAnalogInputGetSamplingRate(ulong ulOption1, ulong ulOption2, System.AsyncCallback callback, object asyncState) {
			// Begin form. Pair it with EndAnalogInputGetSamplingRate.
			return this.BeginInvoke("AnalogInputGetSamplingRate", new object[] {
						ulOption1,
						ulOption2}, callback, asyncState);
		}

		/// <remarks/>
		public DefaultResponse EndAnalogInputGetSamplingRate(System.IAsyncResult asyncResult, out ulong ulClk, out ulong ulDivisionFactor) {
			// This must keep the same slot mapping as the blocking form.
			object[] results = this.EndInvoke(asyncResult);
			ulClk = ((ulong)(results[1]));
			ulDivisionFactor = ((ulong)(results[2]));
			return ((DefaultResponse)(results[0]));
		}

		/// <remarks/>
		public void AnalogInputGetSamplingRateAsync(ulong ulOption1, ulong ulOption2) {
			// This forwards with a null userState.
			this.AnalogInputGetSamplingRateAsync(ulOption1, ulOption2, null);
		}

		/// <remarks/>
		public void AnalogInputGetSamplingRateAsync(ulong ulOption1, ulong ulOption2, object userState) {
			// The callback is created once and reused.
			if ((this.AnalogInputGetSamplingRateOperationCompleted == null)) {
				this.AnalogInputGetSamplingRateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnalogInputGetSamplingRateOperationCompleted);
			}
			this.InvokeAsync("AnalogInputGetSamplingRate", new object[] {
						ulOption1,
						ulOption2}, this.AnalogInputGetSamplingRateOperationCompleted, userState);
		}

		private void OnAnalogInputGetSamplingRateOperationCompleted(object arg) {
			// The completion is passed on only when m is set.
			if ((this.m != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.m(this, new AnalogInputGetSamplingRateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <remarks/>
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
		[return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
		public DefaultResponse AnalogInputGetConfiguration(ulong ulChannel, ulong ulOption1, out ulong ulType, out ulong ulICPAvailable, out ulong ulAcDc, out ulong ulSingleDiff, out ulong ulPolarity, out ulong ulGain, out ulong ulICP, out ulong ulTimeBase, out ulong ulTimeBaseUnity, out ulong ulSamplingRate) {
			// The reply has eleven slots. Index 0 is the DefaultResponse, and indices 1 to 10 fill
			// the ten out parameters in the order they are declared. For example, results[6]
			// becomes ulGain and results[10] becomes ulSamplingRate. Adding or reordering an out
			// parameter without moving these indices would shift every later value into the wrong
			// variable.
			object[] results = this.Invoke("AnalogInputGetConfiguration", new object[] {
						ulChannel,
						ulOption1});
			// Every slot is unboxed as ulong, so each must arrive as exactly that type.
			ulType = ((ulong)(results[1]));
			ulICPAvailable = ((ulong)(results[2]));
			ulAcDc = ((ulong)(results[3]));
			ulSingleDiff = ((ulong)(results[4]));
			ulPolarity = ((ulong)(results[5]));
			ulGain = ((ulong)(results[6]));
			ulICP = ((ulong)(results[7]));
			ulTimeBase = ((ulong)(results[8]));
			ulTimeBaseUnity = ((ulong)(results[9]));
			ulSamplingRate = ((ulong)(results[10]));
			return ((DefaultResponse)(results[0]));
		}

		/// <remarks/>
		public System.IAsyncResult BeginAnalogInputGetConfiguration(ulong ulChannel, ulong ulOption1, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("AnalogInputGetConfiguration", new object[] {
						ulChannel,
						ulOption1}, callback, asyncState);
		}

		/// <remarks/>
		public DefaultResponse EndAnalogInputGetConfiguration(System.IAsyncResult asyncResult, out ulong ulType, out ulong ulICPAvailable, out ulong ulAcDc, out ulong ulSingleDiff, out ulong ulPolarity, out ulong ulGain, out ulong ulICP, out ulong ulTimeBase, out ulong ulTimeBaseUnity, out ulong ulSamplingRate) {
			// This must keep the same index-to-variable mapping as the blocking form above, since
			// both read the same reply layout.
			object[] results = this.EndInvoke(asyncResult);
			ulType = ((ulong)(results[1]));
			ulICPAvailable = ((ulong)(results[2]));
			ulAcDc = ((ulong)(results[3]));
			ulSingleDiff = ((ulong)(results[4]));
			ulPolarity = ((ulong)(results[5]));
			ulGain = ((ulong)(results[6]));
			ulICP = ((ulong)(results[7]));
			ulTimeBase = ((ulong)(results[8]));
			ulTimeBaseUnity = ((ulong)(results[9]));
			ulSamplingRate = ((ulong)(results[10]));
			return ((DefaultResponse)(results[0]));
		}

		/// <remarks/>
		public void AnalogInputGetConfigurationAsync(ulong ulChannel, ulong ulOption1) {
			// This forwards with a null userState.
			this.AnalogInputGetConfigurationAsync(ulChannel, ulOption1, null);
		}

		/// <remarks/>
		public void AnalogInputGetConfigurationAsync(ulong ulChannel, ulong ulOption1, object userState) {
			// The callback is created lazily and cached.
			if ((this.AnalogInputGetConfigurationOperationCompleted == null)) {
				this.AnalogInputGetConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnalogInputGetConfigurationOperationCompleted);
			}
			this.InvokeAsync("AnalogInputGetConfiguration", new object[] {
						ulChannel,
						ulOption1}, this.AnalogInputGetConfigurationOperationCompleted, userState);
		}

		private void OnAnalogInputGetConfigurationOperationCompleted(object arg) {
			// The completion is passed on only when n is set. Otherwise it is discarded.
			if ((this.n != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.n(this, new AnalogInputGetConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <remarks/>
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
		[return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
		public int AnalogInputCalibrationStart(ulong ulChannel, ulong ulGainSelection, ulong ulRefSource, double dRefValue, ulong ulOption1, ulong ulOption2, out int syserrno) {
			// dRefValue is the only floating-point input. It is sent as a double in fourth
			// position, between the ulong values, following parameter order.
			object[] results = this.Invoke("AnalogInputCalibrationStart", new object[] {
						ulChannel,
						ulGainSelection,
						ulRefSource,
						dRefValue,
						ulOption1,
						ulOption2});
			// The reply is an integer status at index 0 and syserrno at index 1.
			syserrno = ((int)(results[1]));
			return ((int)(results[0]));
		}

		/// <remarks/>
		public System.IAsyncResult BeginAnalogInputCalibrationStart(ulong ulChannel, ulong ulGainSelection, ulong ulRefSource, double dRefValue, ulong ulOption1, ulong ulOption2, System.AsyncCallback callback, object asyncState) {
			// Begin form. Pair it with EndAnalogInputCalibrationStart.
			return this.BeginInvoke("AnalogInputCalibrationStart", new object[] {
						ulChannel,
						ulGainSelection,
						ulRefSource,
						dRefValue,
						ulOption1,
						ulOption2}, callback, asyncState);
		}

		/// <remarks/>
		public int EndAnalogInputCalibrationStart(System.IAsyncResult asyncResult, out int syserrno) {
			// The same two slots as in the blocking form.
			object[] results = this.EndInvoke(asyncResult);
			syserrno = ((int)(results[1]));
			return ((int)(results[0]));
		}

		/// <remarks/>
		public void AnalogInputCalibrationStartAsync(ulong ulChannel, ulong ulGainSelection, ulong ulRefSource, double dRefValue, ulong ulOption1, ulong ulOption2) {
			// This forwards all six values with a null userState.
			this.AnalogInputCalibrationStartAsync(ulChannel, ulGainSelection, ulRefSource, dRefValue, ulOption1, ulOption2, null);
		}

		/// <remarks/>
		public void AnalogInputCalibrationStartAsync(ulong ulChannel, ulong ulGainSelection, ulong ulRefSource, double dRefValue, ulong ulOption1, ulong ulOption2, object userState) {
			// The callback is created once and reused.
			if ((this.AnalogInputCalibrationStartOperationCompleted == null)) {
				this.AnalogInputCalibrationStartOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnalogInputCalibrationStartOperationCompleted);
			}
			this.InvokeAsync("AnalogInputCalibrationStart", new object[] {
						ulChannel,
						ulGainSelection,
						ulRefSource,
						dRefValue,
						ulOption1,
						ulOption2}, this.AnalogInputCalibrationStartOperationCompleted, userState);
		}

		private void OnAnalogInputCalibrationStartOperationCompleted(object arg) {
			// The completion is passed on only when o is set.
			if ((this.o != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.o(this, new AnalogInputCalibrationStartCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <remarks/>
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
		[return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
		public DefaultResponse AnalogInputCalibrationGetCurrentStatus(ulong ulOption1, out ulong ulStatus, out ulong ulChannel, out double dRefValue, out double dCurrentValue) {
			// The reply holds two ulong outputs and then two doubles. results[3] and results[4]
			// are unboxed with (double), so they must arrive as doubles. A ulong in those slots
			// would throw InvalidCastException.
			object[] results = this.Invoke("AnalogInputCalibrationGetCurrentStatus", new object[] {
						ulOption1});
			ulStatus = ((ulong)(results[1]));
			ulChannel = ((ulong)(results[2]));
			dRefValue = ((double)(results[3]));
			dCurrentValue = ((double)(results[4]));
			return ((DefaultResponse)(results[0]));
		}

		/// <remarks/>
		public System.IAsyncResult BeginAnalogInputCalibrationGetCurrentStatus(ulong ulOption1, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("AnalogInputCalibrationGetCurrentStatus", new object[] {
						ulOption1}, callback, asyncState);
		}

		/// <remarks/>
		public DefaultResponse EndAnalogInputCalibrationGetCurrentStatus(System.IAsyncResult asyncResult, out ulong ulStatus, out ulong ulChannel, out double dRefValue, out double dCurrentValue) {
			// This uses the same slot mapping as the blocking form: status, channel, reference
			// value and current value.
			object[] results = this.EndInvoke(asyncResult);
			ulStatus = ((ulong)(results[1]));
			ulChannel = ((ulong)(results[2]));
			dRefValue = ((double)(results[3]));
			dCurrentValue = ((double)(results[4]));
			return ((DefaultResponse)(results[0]));
		}

		/// <remarks/>
		public void AnalogInputCalibrationGetCurrentStatusAsync(ulong ulOption1) {
			// This forwards with a null userState.
			this.AnalogInputCalibrationGetCurrentStatusAsync(ulOption1, null);
		}

		/// <remarks/>
		public void AnalogInputCalibrationGetCurrentStatusAsync(ulong ulOption1, object userState) {
			// The callback is created lazily and cached.
			if ((this.AnalogInputCalibrationGetCurrentStatusOperationCompleted == null)) {
				this.AnalogInputCalibrationGetCurrentStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnalogInputCalibrationGetCurrentStatusOperationCompleted);
			}
			this.InvokeAsync("AnalogInputCalibrationGetCurrentStatus", new object[] {
						ulOption1}, this.AnalogInputCalibrationGetCurrentStatusOperationCompleted, userState);
		}

		private void OnAnalogInputCalibrationGetCurrentStatusOperationCompleted(object arg) {
			// The completion is passed on only when p is set.
			if ((this.p != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.p(this, new AnalogInputCalibrationGetCurrentStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <remarks/>
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
		[return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
		public int AnalogInputCalibrationNextStep(ulong ulOption1, out int syserrno) {
			// One input is sent. The reply is the integer status at index 0 and syserrno at index
			// 1, like the other operations that return an int.
			object[] results = this.Invoke("AnalogInputCalibrationNextStep", new object[] {
						ulOption1});
			syserrno = ((int)(results[1]));
			return ((int)(results[0]));
		}

		/// <remarks/>
		public System.IAsyncResult BeginAnalogInputCalibrationNextStep(ulong ulOption1, System.AsyncCallback callback, object asyncState) {
			// Begin form. Its IAsyncResult must go to EndAnalogInputCalibrationNextStep.
			return this.BeginInvoke("AnalogInputCalibrationNextStep", new object[] {
						ulOption1}, callback, asyncState);
		}

		/// <remarks/>
		public int EndAnalogInputCalibrationNextStep(System.IAsyncResult asyncResult, out int syserrno) {
			// The same two slots as in the blocking form. Any failure of the call is rethrown
			// here.
			object[] results = this.EndInvoke(asyncResult);
			syserrno = ((int)(results[1]));
			return ((int)(results[0]));
		}

		/// <remarks/>
		public void AnalogInputCalibrationNextStepAsync(ulong ulOption1) {
			// This forwards with a null userState to the overload that takes a state object.
			this.AnalogInputCalibrationNextStepAsync(ulOption1, null);
		}
	}
}

#pragma warning restore 1591
