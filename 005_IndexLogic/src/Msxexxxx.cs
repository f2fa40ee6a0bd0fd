/*
 * Connects to a device over a SOAP web service and exposes its sin/cos channel index functions,
 * building on the base class's connection handling. Connect must run first. It calls the base
 * Connect, creates the service proxy from the base IPAddress, then queries and caches the channel
 * count. Every other method checks that connectionState is 1 before using the proxy. The
 * operations share one set of return codes: 0 for success, -1 when not connected, -2 when the
 * device reports a non-zero iReturnValue, -3 for a SoapHeaderException, -4 for a WebException and
 * -5 for any other exception.
 */
namespace IndexLogic
{
    using System;
    using System.Windows.Forms;

    public class Msxexxxx: Msxe
    {
        /// <summary>
        /// Service proxy, created only in Connect after the base connection succeeds; the other
        /// methods reach it only after the connectionState check.
        /// </summary>
        private IndexLogic.MSXExxxxWeb.MSXExxxx sysWeb;
        /// <summary>
        /// Channel count cached by the last Connect that got a count; it stays 0 until then.
        /// </summary>
        private ulong sinCosChannelNb;

        public Msxexxxx(string ip): base(ip)
        {
        }

        /// <summary>
        /// Besides the shared codes, returns the base's non-zero code unchanged, -1 if configuring
        /// the proxy throws, or -3 when the device reports zero channels.
        /// </summary>
        public override int Connect(out string error)
        {
            ulong channelNb = 0;
            int retval = base.Connect(out error);
            if (retval != 0)
            {
                return retval;
            }
            this.sysWeb = new IndexLogic.MSXExxxxWeb.MSXExxxx();
            try
            {
                // The host comes from the base IPAddress and the port is fixed at 5555, so the
                // proxy is rebuilt on each Connect.
                this.sysWeb.Url = "http://" + this.IPAddress + ":5555";
                this.sysWeb.Timeout = 2000;
            }
            catch (Exception)
            {
                return -1;
            }
            // The count query also confirms that the service answers: on any failure
            // connectionState is reset to 0, so later calls return -1 until Connect succeeds.
            retval = this.SinCosGetNumberOfChannels(out channelNb, out error);
            if (retval != 0)
            {
                this.connectionState = 0;
                return retval;
            }
            // Stored before the zero check, so a Connect that returns -3 still leaves
            // SinCosChannelNb at 0.
            this.sinCosChannelNb = channelNb;

            // connectionState is not reset here, so with a zero count the other calls can still
            // reach the proxy.
            if (channelNb == 0)
            {
                return -3;
            }
            return 0;
        }

        public ulong SinCosChannelNb
        {
            get
            {
                return this.sinCosChannelNb;
            }
        }

        public int SinCosGetNumberOfChannels(out ulong channelNumber, out string error)
        {
            // Both outputs are set before the connection check, so callers get 0 and an empty
            // string on the -1 path.
            channelNumber = 0;
            error = string.Empty;
            if (this.connectionState != 1)
            {
                return -1;

            }
            try
            {
                // This call returns a DefaultResponse, so the error codes are read from resp
                // instead of from separate out values.
                IndexLogic.MSXExxxxWeb.DefaultResponse resp =  this.sysWeb.SinCosGetNumberOfChannels(0x0, out channelNumber);
                if (resp.iReturnValue != 0)
                {
                    // Only the -2 and -5 paths fill error; -3 and -4 leave it empty, and callers
                    // must rely on the code.
                    error = "The system returned an error when calling the MSXExxxx__SinCosGetNumberOfChannels function." + Environment.NewLine;
                    error = error + "Please check the documentation of this function for more information." + Environment.NewLine;
                    error = error + "(iReturnValue: " + resp.iReturnValue.ToString() + ", syserrno: " + resp.syserrno.ToString() + ")";
                    return -2;
                }
            }
            catch (System.Web.Services.Protocols.SoapHeaderException)
            {
                return -3;
            }
            catch (System.Net.WebException)
            {
                return -4;
            }
            catch (System.Exception e)
            {
                error = "Unhandled exception occured: " + e.Message;
                return -5;
            }
            return 0;
        }

        public int SinCosInitIndex(ulong channel, ulong edge, ulong action, out string error)
        {
            error = string.Empty;
            if (this.connectionState != 1)
            {
                return -1;
            }

            try
            {
                ulong syserrno = 0;
                // Unlike the count and configuration calls, this proxy method returns the code as
                // an int and gives syserrno through an out parameter, which is then placed in the
                // error text.
                int iReturnValue = this.sysWeb.SinCosInitIndex(channel, edge, action, 0x0, 0x0, out syserrno);
                if (iReturnValue != 0)
                {
                    error = "The system returned an error when calling the MSXExxxx__SinCosInitIndex function." + Environment.NewLine;
                    error = error + "Please check the documentation of this function for more information." + Environment.NewLine;
                    error = error + "(iReturnValue: " + iReturnValue.ToString() + ", syserrno: " + syserrno.ToString() + ")";
                    return -2;
                }
            }
            catch (System.Web.Services.Protocols.SoapHeaderException)
            {
                return -3;
            }
            catch (System.Net.WebException)
            {
                return -4;
            }
            catch (System.Exception e)
            {
                error = "Unhandled exception occured: " + e.Message;
                return -5;
            }
            return 0;
        }

        public int SinCosReleaseIndex(ulong channel, out string error)
        {
            error = string.Empty;
            if (this.connectionState != 1)
            {
                return -1;
            }

            try
            {
                ulong syserrno = 0;
                // Same pattern as SinCosInitIndex: an int result plus an out syserrno, with two
                // fixed 0x0 arguments.
                int iReturnValue = this.sysWeb.SinCosReleaseIndex(channel, 0x0, 0x0, out syserrno);
                if (iReturnValue != 0)
                {
                    error = "The system returned an error when calling the MSXExxxx__SinCosReleaseIndex function." + Environment.NewLine;
                    error = error + "Please check the documentation of this function for more information." + Environment.NewLine;
                    error = error + "(iReturnValue: " + iReturnValue.ToString() + ", syserrno: " + syserrno.ToString() + ")";
                    return -2;
                }
            }
            catch (System.Web.Services.Protocols.SoapHeaderException)
            {
                return -3;
            }
            catch (System.Net.WebException)
            {
                return -4;
            }
            catch (System.Exception e)
            {
                error = "Unhandled exception occured: " + e.Message;
                return -5;
            }
            return 0;
        }

        /// <summary>
        /// Each output is zeroed before the connection check, so an early -1 return still leaves
        /// every out parameter defined.
        /// </summary>
        public int SinCosGetConfiguration(ulong channel, out ulong initialisationState, out double signalPeriod, out ulong resolution, out ulong indexState, out ulong indexEdge, out ulong indexAction, out ulong compareLogicState, out double compareLogicValue, out ulong compareLogicValueFormat, out ulong compareLogicMode, out ulong compareLogicSynchro, out string error)
        {
            ulong syserrno = 0;
            ulong ctxerrno = 0;
            error = string.Empty;
            initialisationState = 0;
            signalPeriod = 0.0;
            resolution = 0;
            indexState = 0;
            indexEdge = 0;
            indexAction = 0;
            compareLogicState = 0;
            compareLogicValue = 0;
            compareLogicValueFormat = 0;
            compareLogicMode = 0;
            compareLogicSynchro = 0;
            if (this.connectionState != 1)
            {
                return -1;
            }
            
            try
            {
                // The proxy fills all outputs directly, so on a -2 return they may hold whatever
                // the device sent rather than the zeros set above.
                IndexLogic.MSXExxxxWeb.DefaultResponse resp = this.sysWeb.SinCosGetConfiguration(channel, 0x0, 0x0, out initialisationState, out signalPeriod, out resolution, out indexState, out indexEdge, out indexAction, out compareLogicState, out compareLogicValue, out compareLogicValueFormat, out compareLogicMode, out compareLogicSynchro, out syserrno, out ctxerrno);
                
                if (resp.iReturnValue != 0)
                {
                    error = "The system returned an error when calling the MSXExxxx__SinCosGetConfiguration function." + Environment.NewLine;
                    error = error + "Please check the documentation of this function for more information." + Environment.NewLine;
                    // The message uses resp.syserrno, the value inside the response object, rather
                    // than the local out value.
                    error = error + "(iReturnValue: " + resp.iReturnValue.ToString() + ", syserrno: " + resp.syserrno.ToString() + ")";
                    return -2;
                }
            }
            catch (System.Web.Services.Protocols.SoapHeaderException)
            {
                return -3;
            }
            catch (System.Net.WebException)
            {
                return -4;
            }
            catch (System.Exception e)
            {
                error = "Unhandled exception occured: " + e.Message;
                return -5;
            }

            return 0;
        }

    }
}
