/*
 * Adds SinCos channel functions on top of the MXCommon connection, using a second web-service
 * proxy on the same IP and port. Connect runs the base connection, builds that proxy, then asks
 * for the channel count and counts the connection good only if the count is nonzero. Once
 * connected, SinCosGetConfiguration reads one channel's setup, and SinCosInitCompareLogic and
 * SinCosReleaseCompareLogic send compare logic settings or a release for a channel. Each channel
 * method checks connectionState first and reports the same way: 0 success, -1 not connected, -2
 * device error with text, -3 SOAP header fault, -4 network error, -5 other exception with text.
 */
using System;
using CompareLogic.MSXExxxxWeb;

namespace CompareLogic
{
    /// <summary>
    /// Bundles an Msxexxxx with the code and error text of a call on it, such as Connect, so both
    /// can be handed on as one object.
    /// </summary>
    public class ConnectionWorkerResult
    {
        public Msxexxxx msxe;
        public int retval;
        public string error;

        public ConnectionWorkerResult(Msxexxxx msxe, int retval, string error)
        {
            this.msxe = msxe;
            this.retval = retval;
            this.error = error;
        }
    }

    public class Msxexxxx : Msxe
    {
        /// <summary>
        /// The codes Msxe and Msxexxxx methods return.
        /// </summary>
        public enum Msxexxxx_Return_Codes
        {
            /// <summary>
            /// Names for codes 0 through -4; the methods below return plain ints.
            /// </summary>
            Msxexxxx_Function_Success = 0,
            Msxexxxx_Function_Configuration_Error = -1,
            Msxexxxx_Function_System_Error = -2,
            Msxexxxx_Function_Incompatibility_Error = -3,
            Msxexxxx_Function_Connection_Error = -4
        }

        /// <summary>
        /// Second proxy, created in Connect only after the base connection succeeds.
        /// </summary>
        MSXExxxx sysWeb;
        /// <summary>
        /// Written in Connect from the channel count query; left unchanged when Connect fails
        /// before that query succeeds.
        /// </summary>
        UInt64 sinCosChannelNb;

        public Msxexxxx(string ip) : base (ip)
        {
        }

        /// <summary>
        /// base.Connect must succeed first because it sets connectionState to 1, which the channel
        /// query below requires.
        /// </summary>
        public override int Connect(out string error)
        {
            UInt64 uiTemp = 0;
            int retval = base.Connect(out error);
            if (retval != 0)
            {
                // Failed to connect
                return retval;
            }

            // A new proxy is made on each Connect call, replacing any earlier one.
            sysWeb = new CompareLogic.MSXExxxxWeb.MSXExxxx();

            try
            {
                // Uses the same address and 2000 ms timeout as the base proxy; a throwing setter
                // returns -1.
                sysWeb.Url = "http://" + IPAddress + ":5555"; // define your service desired url to connect.
                sysWeb.Timeout = 2000;
            }
            catch (Exception ex)
            {
                // fail to connect
                return -1;
            }

            // The first call through the new proxy; any failure code it gives is passed on and the
            // state reset.
            retval = SinCosGetNumberOfChannels(out uiTemp, out error);
            if (retval != 0)
            {
                // Failed to connect
                connectionState = 0; // still waiting for connection
                return retval;
            }

            // Stored before the check, so a zero count is also recorded in SinCosChannelNb.
            sinCosChannelNb = uiTemp;
            // A device reporting no channels counts as a failed connection: state back to 0, -3
            // returned, error left empty.
            if (uiTemp == 0)
            {
                // fail to connect properly
                connectionState = 0;
                return -3;
            }

            return 0; // Welcome
        }

        public UInt64 SinCosChannelNb
        {
            get
            {
                return sinCosChannelNb;
            }
        }

        /// <summary>
        /// On any failure channelNumber stays 0 as set above; only -2 and -5 fill error.
        /// </summary>
        public int SinCosGetNumberOfChannels(out UInt64 channelNumber, out string error)
        {
            error = string.Empty;
            channelNumber = 0;

            if (connectionState != 1)
            {
                // not connected yet.
                return -1;
            }

            try
            {
                /* Function calling */
                DefaultResponse response = sysWeb.SinCosGetNumberOfChannels(0, out channelNumber);

                if (response.iReturnValue != 0)
                {
                    error = @"The system returned an error when calling the MSXExxxx__SinCosGetNumberOfChannels function." + Environment.NewLine;
                    error += @"Please check the documentation of this function for more information." + Environment.NewLine;
                    error += @"(iReturnValue: " + response.iReturnValue.ToString() + ", syserrno: " + response.syserrno.ToString() + ")";
                    return -2;
                }
            }
            catch (System.Web.Services.Protocols.SoapHeaderException)
            {
                // Not connected to webservice
                return -3;
            }
            catch (System.Net.WebException)
            {
                // fail to connect.
                return -4;
            }
            catch (Exception ex)
            {
                error = @"Unhandled exception occured: " + ex.Message;
                return -5;
            }

            return 0;
        }
        /// <summary>
        /// Reads one channel's configuration in a single service call. All out values are zeroed
        /// first, so the not-connected path hands back zeros, and C# needs every out set before any
        /// return.
        /// </summary>
        public int SinCosGetConfiguration(UInt64 channel,
                                            out UInt64 initialisationState,
                                            out double signalPeriod,
                                            out UInt64 resolution,
                                            out UInt64 indexState,
                                            out UInt64 indexEdge,
                                            out UInt64 indexAction,
                                            out UInt64 compareLogicState,
                                            out double compareLogicValue,
                                            out UInt64 compareLogicValueFormat,
                                            out UInt64 compareLogicMode,
                                            out UInt64 compareLogicSynchro,
                                            out string error)
        {
            // Receive extra error values from the service; only response.syserrno goes into the
            // error text.
            UInt64 syserrno = 0, ulErrorParam = 0;
            error = string.Empty;
            initialisationState = 0;
            signalPeriod = 0;
            resolution = 0;
            indexState = 0;
            indexEdge = 0;
            indexAction = 0;
            compareLogicState = 0;
            compareLogicValue = 0;
            compareLogicValueFormat = 0;
            compareLogicMode = 0;
            compareLogicSynchro = 0;

            if (connectionState != 1)
            {
                // not connected yet.
                return -1;
            }

            try
            {
                // The eleven configuration values plus syserrno and ulErrorParam all come back
                // through out parameters in this one request.
                DefaultResponse response = sysWeb.SinCosGetConfiguration(channel, 0, 0, out initialisationState, out signalPeriod, out resolution, out indexState,
                    out indexEdge, out indexAction, out compareLogicState, out compareLogicValue, out compareLogicValueFormat, out compareLogicMode,
                    out compareLogicSynchro, out syserrno, out ulErrorParam);
                if (response.iReturnValue != 0)
                {
                    error = @"The system returned an error when calling the MSXExxxx__SinCosGetConfiguration function." + Environment.NewLine;
                    error += @"Please check the documentation of this function for more information." + Environment.NewLine;
                    error += @"(iReturnValue: " + response.iReturnValue.ToString() + ", syserrno: " + response.syserrno.ToString() + ")";
                    // Service reached but it reported an error; text carries iReturnValue and
                    // syserrno.
                    return -2;
                }
            }
            catch (System.Web.Services.Protocols.SoapHeaderException)
            {
                // Not connected to webservice
                return -3;
            }
            catch (System.Net.WebException)
            {
                // fail to connect.
                return -4;
            }
            catch (Exception ex)
            {
                error = @"Unhandled exception occured: " + ex.Message;
                return -5;
            }

            return 0;
        }

        /// <summary>
        /// Forwards the channel, compare value, its format, mode and synchro unchanged to the
        /// service's SinCosInitAndEnableCompareLogic.
        /// </summary>
        public int SinCosInitCompareLogic(UInt64 channel,double value, UInt64 valueFormat, UInt64 mode, UInt64 synchro, out string error)
        {
            error = string.Empty;

            if (connectionState != 1)
            {
                // not connected yet.
                return -1;
            }

            try
            {
                int syserrno = 0;
                // Unlike the calls above, this service method returns its int result directly and
                // gives syserrno as an out int, so the error text is built from those two rather
                // than from a response object.
                int iResult = sysWeb.SinCosInitAndEnableCompareLogic(channel, value, valueFormat, mode, synchro, 0, 0, out syserrno);
                if (iResult != 0)
                {
                    error = @"The system returned an error when calling the MSXExxxx__SinCosInitAndEnableCompareLogic function." + Environment.NewLine;
                    error += @"Please check the documentation of this function for more information." + Environment.NewLine;
                    error += @"(iReturnValue: " + iResult.ToString() + ", syserrno: " + syserrno.ToString() + ")";
                    return -2;
                }
            }
            catch (System.Web.Services.Protocols.SoapHeaderException)
            {
                // Not connected to webservice
                return -3;
            }
            catch (System.Net.WebException)
            {
                // fail to connect.
                return -4;
            }
            catch (Exception ex)
            {
                error = @"Unhandled exception occured: " + ex.Message;
                return -5;
            }

            return 0;
        }

        /// <summary>
        /// Same gate and codes as the other channel methods; only the channel goes to
        /// SinCosDisableAndReleaseCompareLogic, the two 0 arguments being fixed.
        /// </summary>
        public int SinCosReleaseCompareLogic(UInt64 channel, out string error)
        {
            error = string.Empty;

            if (connectionState != 1)
            {
                // not connected yet.
                return -1;
            }

            try
            {
                int syserrno = 0;
                int iResult = sysWeb.SinCosDisableAndReleaseCompareLogic(channel, 0, 0, out syserrno);
                if (iResult != 0)
                {
                    error = @"The system returned an error when calling the MSXExxxx__SinCosDisableAndReleaseCompareLogic function." + Environment.NewLine;
                    error += @"Please check the documentation of this function for more information." + Environment.NewLine;
                    error += @"(iReturnValue: " + iResult.ToString() + ", syserrno: " + syserrno.ToString() + ")";
                    return -2;
                }
            }
            catch (System.Web.Services.Protocols.SoapHeaderException)
            {
                // Not connected to webservice
                return -3;
            }
            catch (System.Net.WebException)
            {
                // fail to connect.
                return -4;
            }
            catch (Exception ex)
            {
                // As elsewhere, -3 and -4 return with error still empty.
                error = @"Unhandled exception occured: " + ex.Message;
                return -5;
            }

            return 0;
        }
    }
}
