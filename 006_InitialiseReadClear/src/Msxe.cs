using System;
using System.Text;
using System.Net.NetworkInformation;

namespace InitialiseReadClear
{
	/// <summary>
	/// Msxe and Msxexxxx classes provide the necessary methods to call common
	/// and specific functions, etc.
	/// </summary>
	public class Msxe
	{
		// MXCommon web service
		private MXCommonWeb.MXCommon commonWeb;

		// connection status
		//  0: no active connection
		//  1: active connection
		protected int connectionState = 0;

		private string ip;           // MSX-E IP address.
		private string systemType;   // system type string

		public Msxe(string ip)
		{
			this.ip = ip;
			this.connectionState = 0;     // no active connection
		}

		public virtual int Connect(out string error)
		{
			int toReturn = 0;
			error = string.Empty;

			this.connectionState = 0;     // no active connection

			// A new service proxy is created on every call, so reconnecting never reuses the
			// settings of an earlier attempt.
			this.commonWeb = new MXCommonWeb.MXCommon();

			try
			{
				this.commonWeb.Url = "http://" + this.ip + ":5555";
				// A call waiting longer than 2000 ms fails with a WebException, which the service
				// calls report as -4.
				this.commonWeb.Timeout = 2000;  // in ms
			}
			catch(Exception) 
			{
				return (-1);
			}

			// active connection
			this.connectionState = 1;

			// check if the connection has been established or not.
			// to do that, we call MXCommon_GetModuleType function to get the module type.
			toReturn = this.GetModuleType(out systemType, out error);
			// A failed query undoes the state, so a connection only counts as active once the
			// module has answered.
			if(toReturn != 0)
			{
				this.connectionState = 0;	
				return (toReturn);
			}

			return (0);
		}

		// set the connection state to 'false', if connection lost
		public void SetAsDisconnected()
		{
			this.connectionState = 0;
		}

		// properties
		public int ConnectionState
		{
			get
			{
				return(this.connectionState);
			}
		}

		public string IPAddress
		{
			get
			{
				return (this.ip);
			}
		}

		public string SystemType
		{
			get
			{
				// The stored type is only shown while connected; after SetAsDisconnected or a
				// failed Connect an empty string is returned even if a type was read earlier.
				if(this.connectionState != 1)
					return (string.Empty);
				else
					return (this.systemType);
			}
		}

		/// <summary>
		///	return the MSX-E type based on its IP address.
		/// </summary>
		public int GetModuleType(out string moduleType, out string error)
		{
			moduleType = string.Empty;
			error = string.Empty;

			if(this.connectionState != 1)
				return (-1);

			try
			{
				byte[] moduleTypeBytes = null;
				MXCommonWeb.DefaultResponse response = this.commonWeb.GetModuleType(out moduleTypeBytes);

				if(response.iReturnValue != 0)
				{
					error  = "The system returned an error when calling the MXCommon__GetModuleType function." + Environment.NewLine;
					error += "Please check the documentation of this function for more information." + Environment.NewLine;
					error += "(iReturnValue: " + response.iReturnValue.ToString() + ", syserrno: " + response.syserrno.ToString() + ")";
					
					return(-2);
				}
        
				// The module returns the type as bytes, which are read as ASCII text.
				moduleType = System.Text.Encoding.ASCII.GetString(moduleTypeBytes);
			}
			catch(System.Web.Services.Protocols.SoapHeaderException)
			{
				return (-3);
			}
			catch(System.Net.WebException)
			{
				return (-4);
			}
			catch(Exception err) 
			{
				error = "Unhandled exception occured: " + err.Message;
				return (-5);
			}
	
			return (0);
		}
	}
	#region MSXExxxx
	/// <summary>
	/// This derived class contains calls of the SinCos describe functions/method.
	/// </summary>
	public class Msxexxxx : Msxe
	{
		// system web service - describe functions called
		private MSXExxxxWeb.MSXExxxx sysWeb = null;

		//  sin cos
		private ulong sinCosChannelNb;

		public Msxexxxx(string ip) : base(ip)
		{}

		public override int Connect(out string error)
		{
			ulong sinCosChannelNb = 0;
			// The base call has already built the common service and set the state to 1 via a
			// successful module-type query; on failure its code is passed on unchanged.
			int toReturn = base.Connect(out error);
			if(toReturn != 0)
				return (toReturn);

			this.sysWeb = new MSXExxxxWeb.MSXExxxx();

			try
			{
				// The system service shares the host and port of the common service.
				this.sysWeb.Url = "http://" + this.IPAddress + ":5555";
				this.sysWeb.Timeout = 2000; // in ms
			}
			catch(Exception) 
			{
				return (-1);
			}

			// number of sincos channels
			toReturn = SinCosGetNumberOfChannels(out sinCosChannelNb, out error);
			if(toReturn != 0)
			{
				// Resetting the state here makes every later channel call return -1 until Connect
				// succeeds again.
				this.connectionState = 0;
				return (toReturn);
			}

			this.sinCosChannelNb = sinCosChannelNb;

			// Zero channels is reported as -3 even though the connection state stays at 1 and the
			// count is stored, so the same code can mean this or a SOAP header exception from the
			// channel query.
			if(sinCosChannelNb == 0)
				return (-3);

			return (0);
		}

		public ulong SinCosChannelNb
		{
			get {return this.sinCosChannelNb;}
		}

		/// <summary>
		/// Gets the number of operational MSX-E3xx SinCos modules.
		/// </summary>
		public int SinCosGetNumberOfChannels(out ulong channelNumber, out string error)
		{
			channelNumber = 0;
			error = string.Empty;

			if(this.connectionState != 1)
				return (-1);

			try
			{
				// The first argument is passed as 0 and the channel count comes back through the
				// out parameter, which stays 0 when the call fails.
				MSXExxxxWeb.DefaultResponse response = this.sysWeb.SinCosGetNumberOfChannels(0, out channelNumber);

				if(response.iReturnValue != 0)
				{
					error  = "The system returned an error when calling the MSXExxxx__SinCosGetNumberOfChannels function." + Environment.NewLine;
					error += "Please check the documentation of this function for more information." + Environment.NewLine;
					error += "(iReturnValue: " + response.iReturnValue.ToString() + ", syserrno: " + response.syserrno.ToString() + ")";
					
					return(-2);
				}
			}
			catch(System.Web.Services.Protocols.SoapHeaderException)
			{
				return (-3);
			}
			catch(System.Net.WebException)
			{
				return (-4);
			}
			catch(Exception err) 
			{
				error = "Unhandled exception occured: " + err.Message;
				return (-5);
			}
	
			return (0);
		}

		/// <summary>
		/// Calls the MSXExxxx__SinCosInit function
		/// </summary>
		/// <returns>
		///  0 : no error.
		/// -1 : no active connection.
		/// -2 : the system returned an error. Please check error message for more details.
		/// -3 : SOAP header exception.
		/// -4 : web exception.
		/// -5 : unhandled exception. Please check error message for more details.
		/// </returns>
		public int SinCosInit(ulong channel, 
										double signalPeriod,
										ulong  resolution,
										out  ulong maximalInputFrequency, 
										out  string error)
		{
			ulong syserrno     = 0;
			ulong ulErrorParam = 0;
			// The out values are set before the connection check so that callers always receive
			// defined values, even on -1.
			maximalInputFrequency = 0;

			error = string.Empty;

			if(this.connectionState != 1)
				return (-1);

			try
			{
				MSXExxxxWeb.DefaultResponse response = this.sysWeb.SinCosInit(channel,
																   signalPeriod,
																   resolution,
																   0,
																   0,
																   0,
																   0,
																	out maximalInputFrequency, 
																	out syserrno,
																	out ulErrorParam);

				// On failure the text shows the syserrno carried in the response, not the separate
				// syserrno out value, which is never used.
				if(response.iReturnValue != 0)
				{
					error  = "The system returned an error when calling the MSXExxxx__SinCosInit function." + Environment.NewLine;
					error += "Please check the documentation of this function for more information." + Environment.NewLine;
					error += "(iReturnValue: " + response.iReturnValue.ToString() + ", syserrno: " + response.syserrno.ToString() + ")";
					
					return(-2);
				}
			}
			catch(System.Web.Services.Protocols.SoapHeaderException)
			{
				return (-3);
			}
			catch(System.Net.WebException)
			{
				return (-4);
			}
			catch(Exception err) 
			{
				error = "Unhandled exception occured: " + err.Message;
				return (-5);
			}
	
			return (0);
		}

		/// <summary>
		/// Releases the SinCos acquisition optional support module.
		/// </summary>
		/// <returns>
		///  0 : no error.
		/// -1 : no active connection.
		/// -2 : the system returned an error. Please check error message for more details.
		/// -3 : SOAP header exception.
		/// -4 : web exception.
		/// -5 : unhandled exception. Please check error message for more details.
		/// </returns>
		public int SinCosRelease(ulong channel, out string error)
		{
			error = string.Empty;

			if(this.connectionState != 1)
				return (-1);

			try
			{
				int response;
				int syserrno = 0;
				// Release, Clear and ClearError return a plain int code with syserrno as an out
				// value instead of a response object, so the error text is built from those two
				// values.
				response = this.sysWeb.SinCosRelease(channel,
													   0,
													   0,
													   out syserrno);

				if(response != 0)
				{
					error  = "The system returned an error when calling the MSXExxxx__SinCosRelease function." + Environment.NewLine;
					error += "Please check the documentation of this function for more information." + Environment.NewLine;
					error += "(iReturnValue: " + response.ToString() + ", syserrno: " + syserrno.ToString() + ")";
					
					return(-2);
				}
			}
			catch(System.Web.Services.Protocols.SoapHeaderException)
			{
				return (-3);
			}
			catch(System.Net.WebException)
			{
				return (-4);
			}
			catch(Exception err) 
			{
				error = "Unhandled exception occured: " + err.Message;
				return (-5);
			}

			return (0);
		}

		/// <summary>
		/// Read the INC÷DER position value or the diagnostic values of the
		/// SinCos acquisition optional support module.
		/// </summary>
		/// <returns>
		///  0 : no error.
		/// -1 : no active connection.
		/// -2 : the system returned an error. Please check error message for more details.
		/// -3 : SOAP header exception.
		/// -4 : web exception.
		/// -5 : unhandled exception. Please check error message for more details.
		/// </returns>
		public int SinCosRead(ulong channel, 
							  out double value, 
							  out ulong rawvalue, 
							  out ulong measureerror, 
							  out string error)
		{
			ulong syserrno     = 0;
			ulong ulErrorParam = 0;

			error       = string.Empty;
			value       = 0;
			rawvalue    = 0;
			measureerror = 0;

			if(this.connectionState != 1)
				return (-1);

			try
			{
				
				MSXExxxxWeb.DefaultResponse response = this.sysWeb.SinCosRead(channel,
																				0,
																				0,
																				0,
																				0,
																				out value,
																				out rawvalue, 
																				out measureerror, 
																				out syserrno,
																				out ulErrorParam);

				if(response.iReturnValue != 0)
				{
					error  = "The system returned an error when calling the MSXExxxx__SinCosRead function." + Environment.NewLine;
					error += "Please check the documentation of this function for more information." + Environment.NewLine;
					error += "(iReturnValue: " + response.iReturnValue.ToString() + ", syserrno: " + response.syserrno.ToString() + ")";
					
					return(-2);
				}
			}
			catch(System.Web.Services.Protocols.SoapHeaderException)
			{
				return (-3);
			}
			catch(System.Net.WebException)
			{
				return (-4);
			}
			catch(Exception err) 
			{
				error = "Unhandled exception occured: " + err.Message;
				return (-5);
			}
	
			return (0);
		}

		/// <summary>
		/// Clears On the SinCos acquisition optional support module,
		/// the INC÷DER position value + index state.
		/// </summary>
		/// <returns>
		///  0 : no error.
		/// -1 : no active connection.
		/// -2 : the system returned an error. Please check error message for more details.
		/// -3 : SOAP header exception.
		/// -4 : web exception.
		/// -5 : unhandled exception. Please check error message for more details.
		/// </returns>
		public int SinCosClear(ulong channel, out string error)
		{
			error     = string.Empty;

			if(this.connectionState != 1)
				return (-1);

			try
			{
				
				int syserrno     = 0;
				int response = this.sysWeb.SinCosClear(channel,
															0,
															0,
															out syserrno);

				if(response != 0)
				{
					error  = "The system returned an error when calling the MSXExxxx__SinCosClear function." + Environment.NewLine;
					error += "Please check the documentation of this function for more information." + Environment.NewLine;
					error += "(iReturnValue: " + response.ToString() + ", syserrno: " + syserrno.ToString() + ")";
					
					return(-2);
				}
			}
			catch(System.Web.Services.Protocols.SoapHeaderException)
			{
				return (-3);
			}
			catch(System.Net.WebException)
			{
				return (-4);
			}
			catch(Exception err) 
			{
				error = "Unhandled exception occured: " + err.Message;
				return (-5);
			}
	
			return (0);
		}

		/// <summary>
		/// Clears the INC÷DER error count on the SinCos acquisition
		/// optional support module.
		/// </summary>
		/// <returns>
		///  0 : no error.
		/// -1 : no active connection.
		/// -2 : the system returned an error. Please check error message for more details.
		/// -3 : SOAP header exception.
		/// -4 : web exception.
		/// -5 : unhandled exception. Please check error message for more details.
		/// </returns>
		public int SinCosClearError(ulong channel, out string error)
		{
			error     = string.Empty;

			if(this.connectionState != 1)
				return (-1);

			try
			{
				int syserrno     = 0;
				int response = this.sysWeb.SinCosClearError(channel,
																0,
																0,
																out syserrno);

				if(response != 0)
				{
					error  = "The system returned an error when calling the MSXExxxx__SinCosClearError function." + Environment.NewLine;
					error += "Please check the documentation of this function for more information." + Environment.NewLine;
					error += "(iReturnValue: " + response.ToString() + ", syserrno: " + syserrno.ToString() + ")";
					
					return(-2);
				}
			}
			catch(System.Web.Services.Protocols.SoapHeaderException)
			{
				return (-3);
			}
			catch(System.Net.WebException)
			{
				return (-4);
			}
			catch(Exception err) 
			{
				error = "Unhandled exception occured: " + err.Message;
				return (-5);
			}
	
			return (0);
		}

		/// <summary>
		/// Gets the configuration of the SinCos acquisition optional support
		/// module.
		/// </summary>
		/// <returns>
		///  0 : no error.
		/// -1 : no active connection.
		/// -2 : the system returned an error. Please check error message for more details.
		/// -3 : SOAP header exception.
		/// -4 : web exception.
		/// -5 : unhandled exception. Please check error message for more details.
		/// </returns>
		public int SinCosGetConfiguration(ulong  channel, 
										  out ulong initialisationState,
										  out double signalPeriod,
										  out ulong  resolution,
										  out ulong  indexState,
										  out ulong  indexEdge,
										  out ulong  indexAction,
										  out ulong  compareLogicState,
										  out double compareLogicValue,
										  out ulong compareLogicValueFormat,
										  out ulong compareLogicMode,
										  out ulong compareLogicSynchro,
										  out string error)
		{
			ulong syserrno     = 0;
			ulong ulErrorParam = 0;

			error             = string.Empty;
			initialisationState = 0;
			signalPeriod       = 0;
			resolution        = 0;  
			indexState        = 0;  
			indexEdge         = 0;  
			indexAction       = 0;  
			compareLogicState = 0;  
			compareLogicValue = 0;  
			compareLogicValueFormat = 0;  
			compareLogicMode         = 0;  
			compareLogicSynchro    = 0;  

			if(this.connectionState != 1)
				return (-1);

			try
			{
				
				MSXExxxxWeb.DefaultResponse response = this.sysWeb.SinCosGetConfiguration(channel,
																							0,
																							0,
																							out initialisationState, 
																							out signalPeriod,
																							out resolution,  
																							out indexState,  
																							out indexEdge,   
																							out indexAction, 
																							out compareLogicState,  
																							out compareLogicValue,  
																							out compareLogicValueFormat, 
																							out compareLogicMode,        
																							out compareLogicSynchro,     
																							out syserrno,
																							out ulErrorParam);

				if(response.iReturnValue != 0)
				{
					error  = "The system returned an error when calling the MSXExxxx__SinCosGetConfiguration function." + Environment.NewLine;
					error += "Please check the documentation of this function for more information." + Environment.NewLine;
					error += "(iReturnValue: " + response.iReturnValue.ToString() + ", syserrno: " + response.syserrno.ToString() + ")";
					
					return(-2);
				}
			}
			catch(System.Web.Services.Protocols.SoapHeaderException)
			{
				return (-3);
			}
			catch(System.Net.WebException)
			{
				return (-4);
			}
			catch(Exception err) 
			{
				error = "Unhandled exception occured: " + err.Message;
				return (-5);
			}
	
			return (0);
		}
	}
	#endregion
}
