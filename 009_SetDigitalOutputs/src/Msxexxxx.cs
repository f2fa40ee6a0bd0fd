/*
 * Wraps the system's digital I/O web service. Connect first runs the base connection, which
 * fetches the module type and sets the connection state to 1. It then points a second SOAP proxy
 * at the same address and builds an in-memory snapshot of every port and channel. Each wrapper
 * refuses to call the service unless the state is 1. Codes are 0 on success, -1 when not
 * connected, -2 when the service reports a nonzero return value, -3 on a SOAP header fault, -4 on
 * a network error and -5 on any other exception. The lookups read the snapshot, so they need a
 * successful Connect and show channels as they were at that moment.
 */
using System;
using System.Collections.Generic;

namespace SetDigitalOutputs
{
    public class Msxexxxx : Msxe
    {
        /// <summary>
        /// The codes the wrapper methods return.
        /// </summary>
        public enum ErrorCode
        {
            ERR_OK = 0,
            ERR_INVALID_ADDRESS = -1,
            ERR_ARMEXAPI_SYS = -2,
            ERR_FORBIDDEN_SYS = -3,
            ERR_OPEN_CONNECTION = -4
        }

        /// <summary>
        /// This second proxy serves the digital I/O calls, while the base class keeps its own proxy
        /// for the module type; both use the same address and a 2000 ms timeout.
        /// </summary>
        private SetDigitalOutputs.MSXExxxxWeb.MSXExxxx sysWeb;      //<! System web service proxy.

        /// <summary>
        /// These are the totals as reported by the service during Connect. They are stored before
        /// the zero checks, so they keep a reported 0.
        /// </summary>
        private ulong digIOChannelNb;
        private ulong digIOPortNb;

        /// <summary>
        /// Both lists are rebuilt by each Connect. ios holds one entry per channel in
        /// port-then-channel order, so a channel's position in the list equals its DigitalIO index.
        /// </summary>
        private List<DigitalIOPort> ports;
        private List<DigitalIO> ios;

        public Msxexxxx(string ip)
            :
            base(ip)
        {
        }

        /// <summary>
        /// Each step depends on the one before it. The wrappers below return -1 unless base.Connect
        /// has set the connection state to 1, and the per-port calls need the port count. Any
        /// failing service call resets the state to 0 and passes its code back unchanged; error
        /// holds text only for codes -2 and -5.
        /// </summary>
        public override int Connect(out string error)
        {
            ulong nb = 0;
            ulong globalId = 0;

            // A nonzero code here is the base's own, and the base has already set its connection
            // state back to 0.
            int ret = base.Connect(out error);      // connect to the Msxe

            if (ret != 0)
            {
                return ret;
            }

            sysWeb = new SetDigitalOutputs.MSXExxxxWeb.MSXExxxx();      // initialize the proxy class on the system web service
            try
            {
                // The service is reached over HTTP on port 5555, and the Timeout of 2000 is in
                // milliseconds, as SoapHttpClientProtocol defines it.
                sysWeb.Url = "http://" + IPAddress + ":5555";           // assign the base URL for the system web service
                sysWeb.Timeout = 2000;
            }
            catch (Exception)
            {
                return -1;
            }

            ret = DigitalIOGetNumberOfChannels(out nb, out error);          // get the number of digital I/Os
            if (ret != 0)
            {
                this.connectionState = 0;
                return ret;
            }
            digIOChannelNb = nb;
            // A system that reports no digital channels, or later no ports, is rejected with -3;
            // the connection state is left at 1 in that case.
            if (nb == 0)
            {
                return -3;
            }

            ret = DigitalIOGetNumberOfPorts(out nb, out error);             // get the number of digital I/O ports
            if (ret != 0)
            {
                this.connectionState = 0;
                return ret;
            }
            digIOPortNb = nb;
            if (nb == 0)
            {
                return -3;
            }

            // New lists are made on every call, so a second Connect replaces the old snapshot
            // instead of appending to it.
            ports = new List<DigitalIOPort>();
            ios = new List<DigitalIO>();

            ulong i;
            ulong portAvailIn;                 
            ulong portAvailOut;                
            ulong portDirections;
            DigitalIOPort port;

            ulong j;
            bool isAvailIn;
            bool isAvailOut;
            ulong state;

            ulong portState;

            // Ports are numbered 0 to digIOPortNb - 1. Each port needs three calls, and every one
            // returns a bit mask in which bit j stands for channel j of that port.
            for (i = 0; i < this.digIOPortNb; i++)
            {
                portAvailIn = 0;
                portAvailOut = 0;
                portDirections = 0;
                portState = 0;

                ret = DigitalIOGetPortAvailableDirections(i, out portAvailIn, out portAvailOut, out error);     // get available directions of the digital I/O
                if (ret != 0)
                {
                    this.connectionState = 0;
                    return ret;
                }

                ret = DigitalIOGetPortDirections(i, out portDirections, out error);    // get directions of the digital I/O
                if (ret != 0)
                {
                    this.connectionState = 0;
                    return ret;
                }

                ret = DigitalIOReadPort(i, out portState, out error);    // read current state of all channels of the digital I/O port
                if (ret != 0)
                {
                    this.connectionState = 0;
                    return ret;
                }

                port = new DigitalIOPort(i, portAvailIn, portAvailOut);  // digital I/O port description
                ports.Add(port);

                // ChannelNumber comes from the DigitalIOPort built from the two availability
                // masks; channel j of the port is read from bit j of each mask.
                for (j = 0; j < port.ChannelNumber; j++)
                {
                    isAvailIn = false;
                    isAvailOut = false;
                    state = 0;
                    // For example, portAvailIn = 5 (binary 101) gives (5 >> 0) & 1 = 1 and (5 >>
                    // 2) & 1 = 1, so channels 0 and 2 can be inputs, while (5 >> 1) & 1 = 0 means
                    // channel 1 cannot.
                    if (((portAvailIn >> (int)j) & 1) == 1)
                    {
                        isAvailIn = true;
                    }

                    if (((portAvailOut >> (int)j) & 1) == 1)
                    {
                        isAvailOut = true;
                    }

                    // state is always 0 or 1. The direction bit passed below is extracted the same
                    // way, with 0 cast to DIG_IO_INPUT and 1 to DIG_IO_OUTPUT.
                    state = ((portState >> (int)j) & 1);

                    // create DigitalIO objects and populate that list 'ios'
                    ios.Add(new DigitalIO(globalId, i, j, isAvailIn, isAvailOut, ((portDirections >> (int)j) & 1), state));

                    // globalId runs across all ports in port-then-channel order, so ios[k] is the
                    // k-th channel overall.
                    globalId++;
                }
            }

            // This is reached only when every port was read, and the connection state is still 1
            // from base.Connect.
            return 0;
        }

        /// <summary>
        /// Return the number of digital I/O channels of the system.
        /// </summary>
        public ulong DigIOChannelNb
        {
            get
            {
                return this.digIOChannelNb;
            }
        }

        /// <summary>
        /// Return the information of a digital channel.
        /// </summary>
        public DigitalIO GetDigitalIoInfo(int index) 
        {
            // The index is a position in ios, which equals the channel's overall number counted
            // across all ports. This throws if Connect has not yet filled ios, or if the index
            // lies outside 0 to ios.Count - 1.
            return this.ios[index];
        }

        /// <summary>
        /// Return the information a the channel corresponding to the index number of output channel available, i.e. that 
        /// can be configured in an output mode, not the channel number. 
        /// </summary>
        public DigitalIO GetDigitalOutputInfo(int index)
        {
            // Only channels whose direction was output when Connect read the ports are counted.
            // For example, with directions in, out, in, out and index 1, the channel at position 1
            // lowers iloc from 1 to 0, and the one at position 3 is returned.
            int iloc = index;

            for (int i = 0; i < this.ios.Count; i++ )
            {
                if ( this.ios[i].CurrentConfiguration == DigitalIO.DigitalIOType.DIG_IO_OUTPUT)
                {
                    if ( iloc == 0)
                    {
                        return this.ios[i];
                    }

                    iloc--;
                }
            }
            // Null is returned when there are fewer output channels than index + 1, or when index
            // is negative, since iloc then never equals 0 on an output channel.
            return null;
        }

        #region Web service calls for digital I/O system 

        /// <summary>
        /// Get the number of digital I/O.
        /// </summary>
        /// <param name="channelNumber">Number of channels.</param>
        /// <param name="error">Message in case of error.</param>
        /// <returns>0 on success, otherwise a negative value.</returns>
        public int DigitalIOGetNumberOfChannels(out ulong channelNumber, out string error)
        {
            // The outputs are cleared first, so on every early return they hold 0 and an empty
            // string; the other wrappers follow the same pattern.
            channelNumber = 0;
            error = String.Empty;

            // No network call is made unless a successful base.Connect has set the state to 1.
            // SetAsDisconnected also makes this and every other wrapper return -1 from then on.
            if (this.connectionState != 1)
            {
                return -1;
            }

            try
            {
                SetDigitalOutputs.MSXExxxxWeb.DefaultResponse ret;
                // The leading 0 fills the service's option argument. The count comes back through
                // the out parameter, and the status comes back in the response object.
                ret = sysWeb.DigitalIOGetNumberOfChannels(0, out channelNumber);
                if (ret.iReturnValue != 0)
                {
                    error = "The system returned an error when calling the MSXExxxx__DigitalIOGetNumberOfChannels function." + Environment.NewLine;
                    error += "Please check the documentation of this function for more information." + Environment.NewLine;
                    error += "(iReturnValue: " + ret.iReturnValue.ToString() + ", syserrno: " + ret.syserrno.ToString() + ")";
                    return -2;
                }
            }
            catch (System.Web.Services.Protocols.SoapHeaderException)
            {
                // SoapHeaderException is caught before WebException and Exception, because C# uses
                // the first matching catch. Codes -3 and -4 leave error empty, so callers get no
                // text for them.
                return -3;
            }
            catch (System.Net.WebException)
            {
                return -4;
            }
            catch (Exception e)
            {
                error = "Unhandled exception occured: " + e.Message;
                return -5;
            }

            return 0;
        }

        /// <summary>
        /// Get the number of digital I/O ports.
        /// </summary>
        /// <param name="portNumber">Number of ports.</param>
        /// <param name="error">Message in case of error.</param>
        /// <returns>0 on success, otherwise a negative value.</returns>
        public int DigitalIOGetNumberOfPorts(out ulong portNumber, out string error)
        {
            portNumber = 0;
            error = String.Empty;

            if (this.connectionState != 1)
            {
                return -1;
            }

            try
            {
                SetDigitalOutputs.MSXExxxxWeb.DefaultResponse ret;
                // The steps match the channel count: state check, call with option 0, -2 with a
                // message on a nonzero iReturnValue, then the same exception mapping.
                ret = sysWeb.DigitalIOGetNumberOfPorts(0, out portNumber);
                if (ret.iReturnValue != 0)
                {
                    error = "The system returned an error when calling the MSXExxxx__DigitalIOGetNumberOfPorts function." + Environment.NewLine;
                    error += "Please check the documentation of this function for more information." + Environment.NewLine;
                    error += "(iReturnValue: " + ret.iReturnValue.ToString() + ", syserrno: " + ret.syserrno.ToString() + ")";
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
            catch (Exception e)
            {
                error = "Unhandled exception occured: " + e.Message;
                return -5;
            }

            return 0;
        }

        /// <summary>
        /// Get the directions available: input and output.
        /// </summary>
        /// <returns>0 on success, otherwise a negative value.</returns>
        public int DigitalIOGetPortAvailableDirections(ulong port, out ulong availableInput, out ulong availableOutput, out string error)
        {
            availableInput = 0;
            availableOutput = 0;
            error = String.Empty;

            if (this.connectionState != 1)
            {
                return -1;
            }

            try
            {
                SetDigitalOutputs.MSXExxxxWeb.DefaultResponse ret;

                // Two masks come back for the port. Bit j set in availableInput means channel j
                // can be an input, and bit j set in availableOutput means it can be an output,
                // which is how Connect reads them.
                ret = sysWeb.DigitalIOGetPortAvailableDirections(port, 0, out availableInput, out availableOutput);
                if (ret.iReturnValue != 0)
                {
                    error = "The system returned an error when calling the MSXExxxx__DigitalIOGetPortAvailableDirections function." + Environment.NewLine;
                    error += "Please check the documentation of this function for more information." + Environment.NewLine;
                    error += "(iReturnValue: " + ret.iReturnValue.ToString() + ", syserrno: " + ret.syserrno.ToString() + ")";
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
            catch (Exception e)
            {
                error = "Unhandled exception occured: " + e.Message;
                return -5;
            }

            return 0;
        }

        /// <summary>
        /// Get the direction currently assigned to each channel of the digital I/O.
        /// </summary>
        /// <returns>0 on success, otherwise a negative value.</returns>
        public int DigitalIOGetPortDirections(ulong port, out ulong direction, out string error)
        {
            direction = 0;
            error = String.Empty;

            if (this.connectionState != 1)
            {
                return -1;
            }

            try
            {
                SetDigitalOutputs.MSXExxxxWeb.DefaultResponse ret;

                // Unlike the other port calls, this one takes no option argument. Bit j of
                // direction is 1 when channel j is currently set as an output.
                ret = sysWeb.DigitalIOGetPortDirections(port, out direction);
                if (ret.iReturnValue != 0)
                {
                    error = "The system returned an error when calling the MSXExxxx__DigitalIOGetPortDirections function." + Environment.NewLine;
                    error += "Please check the documentation of this function for more information." + Environment.NewLine;
                    error += "(iReturnValue: " + ret.iReturnValue.ToString() + ", syserrno: " + ret.syserrno.ToString() + ")";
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
            catch (Exception e)
            {
                error = "Unhandled exception occured: " + e.Message;
                return -5;
            }

            return 0;
        }

        /// <summary>
        /// Set the state of a specific channel of the digital I/O.
        /// </summary>
        /// <returns>0 on success, otherwise a negative value.</returns>
        public int DigitalIOWriteChannel(ulong channel, DigitalIO.DigitalIOState state, out string error)
        {
            // Writing a channel does not update the DigitalIO objects in ios, whose CurrentState
            // stays as it was read at connection time.
            error = String.Empty;

            if (this.connectionState != 1)
            {
                return -1;
            }

            try
            {
                int ret;
                int syserrno = 0;

                // This service call returns its status as a plain int, with syserrno in an out
                // parameter, rather than as a DefaultResponse. The enum cast sends 0 or 1 as the
                // new state.
                ret = sysWeb.DigitalIOWriteChannel(channel, (ulong)state, 0, out syserrno);
                if (ret != 0)
                {
                    error = "The system returned an error when calling the MSXExxxx__DigitalIOWriteChannel function." + Environment.NewLine;
                    error += "Please check the documentation of this function for more information." + Environment.NewLine;
                    error += "(iReturnValue: " + ret.ToString() + ", syserrno: " + syserrno.ToString() + ")";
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
            catch (Exception e)
            {
                error = "Unhandled exception occured: " + e.Message;
                return -5;
            }

            return 0;
        }

        /// <summary>
        /// Read the current state of all channels of the digital I/O port.
        /// </summary>
        /// <returns>0 on success, otherwise a negative value.</returns>
        public int DigitalIOReadPort(ulong port, out ulong state, out string error)
        {
            state = 0;
            error = String.Empty;

            if (this.connectionState != 1)
            {
                return -1;
            }

            try
            {
                SetDigitalOutputs.MSXExxxxWeb.DefaultResponse ret;

                // Bit j of state is the level of channel j of this port. Connect reads it once per
                // port, so later changes show in ios only after another Connect.
                ret = sysWeb.DigitalIOReadPort(port, 0, out state);
                if (ret.iReturnValue != 0)
                {
                    error = "The system returned an error when calling the MSXExxxx__DigitalIOReadPort function." + Environment.NewLine;
                    error += "Please check the documentation of this function for more information." + Environment.NewLine;
                    error += "(iReturnValue: " + ret.iReturnValue.ToString() + ", syserrno: " + ret.syserrno.ToString() + ")";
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
            catch (Exception e)
            {
                error = "Unhandled exception occured: " + e.Message;
                return -5;
            }

            return 0;
        }
        #endregion       
    }
}
