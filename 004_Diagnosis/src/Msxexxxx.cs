/*
 * Adds digital IO access on top of the common connection handled by Msxe. Connect first runs the
 * base connection, which sets connectionState to 1 and reads the module type, then points a second
 * web-service proxy at the same address and reads the channel count, the port count and each
 * port's directions into a list. Every query method checks connectionState first and returns -1
 * unless it is 1, so Connect must have succeeded before any of them can reach the device. All
 * methods share one status scheme: 0 on success, -1 when not connected, -2 when the device returns
 * a nonzero code (text in error), -3 on a SOAP header exception, -4 on a WebException, and -5 on
 * any other exception (message in error).
 */
using System;
using System.Collections.Generic;

namespace Diagnosis
{
    /// <summary>
    /// Class that implements an MSXExxxx
    /// </summary>
    public class Msxexxxx : Msxe
    {
        /// <summary>
        /// Proxy for the digital IO service, created in Connect and used by every DigitalIO method;
        /// the base class keeps its own separate proxy for the common service.
        /// </summary>
        private MSXExxxxWeb.MSXExxxx sysWeb;

        /// <summary>
        /// Written as soon as each count query in Connect succeeds and not cleared if a later step
        /// of Connect fails; 0 until Connect reaches the query.
        /// </summary>
        private ulong digIOChannelNb;
        private ulong digIOPortNb;
        /// <summary>
        /// Filled in port order, so list index 0 holds port 0, index 1 holds port 1, and so on.
        /// </summary>
        List<DigitalIOPort> ports;

        /// <summary>
        /// Only stores the address through the base constructor; nothing is sent to the device
        /// until Connect.
        /// </summary>
        public Msxexxxx(string ip) : base(ip)
        {
        }

        /// <summary>
        /// Returns 0 only when the base connection, the proxy setup, both counts and the per-port
        /// queries all succeed; otherwise returns the code of the first failing step, with error
        /// holding any text that step produced.
        /// </summary>
        public override int Connect(out string error)
        {
            ulong tmp = 0;

            // Call Msxe's Connect method.
            int ret = base.Connect(out error);
            // base.Connect leaves connectionState at 0 on every nonzero return, so its code is
            // passed on unchanged.
            if (ret != 0)
                return ret;

            sysWeb = new MSXExxxxWeb.MSXExxxx();
            try
            {
                // Same host and port as the base proxy; Timeout is in milliseconds, so each call
                // waits at most 2 seconds.
                sysWeb.Url = "http://" + IPAddress + ":5555";
                sysWeb.Timeout = 2000;
            }
            catch(Exception)
            {
                return -1;
            }

            // Get the number of Digital IO channels
            ret = DigitalIOGetNumberOfChannels(out tmp, out error);
            if (ret != 0)
            {
                connectionState = 0;
                return ret;
            }
            digIOChannelNb = tmp;
            // A device reporting zero channels fails the connection with -3, the same code the
            // query methods use for a SOAP header exception, and in both cases error is empty, so
            // the code alone does not tell the two apart.
            if(tmp == 0)
            {
                connectionState = 0;
                return -3;
            }

            // Get the number of Digital IO ports
            ret = DigitalIOGetNumberOfPorts(out tmp, out error);
            if (ret != 0)
            {
                connectionState = 0;
                return ret;
            }
            digIOPortNb = tmp;
            // Zero ports is handled like zero channels: state reset to 0 and -3 returned with an
            // empty error.
            if(tmp == 0)
            {
                connectionState = 0;
                return -3;
            }

            // Get the Digital IO port info
            ports = new List<DigitalIOPort>();
            // Example: if the device reports 3 ports, this loop queries ports 0, 1 and 2 and the
            // list ends with three entries.
            for (ulong i = 0; i < digIOPortNb; i++)
            {
                ulong port_dirs_in, port_dirs_out, port_dirs;

                // Any failing port aborts the whole Connect with state reset to 0, leaving the
                // list partly filled.
                ret = DigitalIOGetPortAvailableDirections(i, out port_dirs_in, out port_dirs_out, out error);
                if (ret != 0)
                {
                    connectionState = 0;
                    return ret;
                }

                ret = DigitalIOGetPortDirections(i, out port_dirs, out error);
                if (ret != 0)
                {
                    connectionState = 0;
                    return ret;
                }

                // The port entry is built from the port number and the two available-direction
                // values read above.
                DigitalIOPort diPort = new DigitalIOPort(i, port_dirs_in, port_dirs_out);
                ports.Add(diPort);
            }

            // connectionState is still 1 from base.Connect, so every method below is now usable.
            return 0;
        }

        /// <summary>
        /// Value from the most recent Connect; 0 before the first one.
        /// </summary>
        public ulong DigIOChannelNb
        {
            get { return this.digIOChannelNb; }
        }

        public ulong DigIOPortNb
        {
            get { return this.digIOPortNb; }
        }

        /// <summary>
        /// The index is the port number as an int. The list is created only once Connect reaches
        /// the port loop, and List indexing throws ArgumentOutOfRangeException for an index outside
        /// 0 to Count-1.
        /// </summary>
        public DigitalIOPort GetDigitalIoPortInfo(int index)
        {
            return ports[index];
        }

        // ---------------------------------------------------------------
        // Digital IO functions.
        public int DigitalIOGetNumberOfChannels(out ulong channelNumber, out string error)
        {
            // Each query method below follows one pattern: reset its out values and error, return
            // -1 when not connected, call the proxy, and turn a device error or an exception into
            // a status code.
            MSXExxxxWeb.DefaultResponse resp;

            channelNumber = 0;
            error = String.Empty;

            // Returns before any network call, so the out value stays 0.
            if (connectionState != 1)
                return -1;

            try
            {
                resp = sysWeb.DigitalIOGetNumberOfChannels(0, out channelNumber);

                // A nonzero iReturnValue is a device-side failure; the message carries both
                // iReturnValue and syserrno so the device's own codes can be looked up.
                if (resp.iReturnValue != 0)
                {
                    error = "The system returned an error when calling the " +
                            "MSXExxxx__DigitalIOGetNumberOfChannels function." + Environment.NewLine +
                            "Please check the documentation of this function " +
                            "for more information." + Environment.NewLine;
                    error += "(iReturnValue: " + resp.iReturnValue.ToString() +
                              ", syserrno: " + resp.syserrno.ToString() + ")";
                    return -2;
                }

            }
            catch (System.Web.Services.Protocols.SoapHeaderException)
            {
                // Neither this nor the WebException branch fills error, and none of these methods
                // changes connectionState; a caller that wants later calls to return -1 after a
                // communication failure must call SetAsDisconnected itself.
                return -3;
            }
            catch (System.Net.WebException)
            {
                // A WebException covers network failures such as the 2 second timeout set in
                // Connect expiring or the connection being refused.
                return -4;
            }
            catch (Exception exception)
            {
                // Any other exception is the only branch besides -2 that fills error, using the
                // exception's message.
                error = "Unhandled exception occured: " + exception.Message;
                return -5;
            }

            return 0;
        }

        /// <summary>
        /// Same flow as the channel query; Connect calls it second and rejects a result of 0.
        /// </summary>
        public int DigitalIOGetNumberOfPorts(out ulong portNumber, out string error)
        {
            MSXExxxxWeb.DefaultResponse resp;

            portNumber = 0;
            error = String.Empty;

            if (connectionState != 1)
                return -1;

            try
            {
                resp = sysWeb.DigitalIOGetNumberOfPorts(0, out portNumber);

                if (resp.iReturnValue != 0)
                {
                    error = "The system returned an error when calling the " +
                            "MSXExxxx__DigitalIOGetNumberOfPorts function." + Environment.NewLine +
                            "Please check the documentation of this function " +
                            "for more information." + Environment.NewLine;
                    error += "(iReturnValue: " + resp.iReturnValue.ToString() +
                              ", syserrno: " + resp.syserrno.ToString() + ")";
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
            catch (Exception exception)
            {
                error = "Unhandled exception occured: " + exception.Message;
                return -5;
            }

            return 0;
        }

        /// <summary>
        /// Reads, for one port, which directions it supports for input and for output; Connect
        /// stores both values in the port list.
        /// </summary>
        public int DigitalIOGetPortAvailableDirections(ulong port,
            out ulong availableInput, out ulong availableOutput, out string error)
        {
            MSXExxxxWeb.DefaultResponse resp;

            availableInput = 0;
            availableOutput = 0;
            error = String.Empty;

            if (connectionState != 1)
                return -1;

            try
            {
                resp = sysWeb.DigitalIOGetPortAvailableDirections(port, 0, out availableInput, out availableOutput);

                if (resp.iReturnValue != 0)
                {
                    error = "The system returned an error when calling the " +
                            "MSXExxxx__DigitalIOGetPortAvailableDirections function." + Environment.NewLine +
                            "Please check the documentation of this function " +
                            "for more information." + Environment.NewLine;
                    error += "(iReturnValue: " + resp.iReturnValue.ToString() +
                              ", syserrno: " + resp.syserrno.ToString() + ")";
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
            catch (Exception exception)
            {
                error = "Unhandled exception occured: " + exception.Message;
                return -5;
            }

            return 0;
        }

        /// <summary>
        /// Reads a port's current direction setting; Connect calls it for each port, and a failure
        /// there aborts the connection.
        /// </summary>
        public int DigitalIOGetPortDirections(ulong port, out ulong direction, out string error)
        {
            MSXExxxxWeb.DefaultResponse resp;

            direction = 0;
            error = String.Empty;

            if (connectionState != 1)
                return -1;

            try
            {
                resp = sysWeb.DigitalIOGetPortDirections(port, out direction);

                if (resp.iReturnValue != 0)
                {
                    error = "The system returned an error when calling the " +
                            "MSXExxxx__DigitalIOGetPortDirections function." + Environment.NewLine +
                            "Please check the documentation of this function " +
                            "for more information." + Environment.NewLine;
                    error += "(iReturnValue: " + resp.iReturnValue.ToString() +
                              ", syserrno: " + resp.syserrno.ToString() + ")";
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
            catch (Exception exception)
            {
                error = "Unhandled exception occured: " + exception.Message;
                return -5;
            }

            return 0;
        }

        /// <summary>
        /// Unlike the query methods, the proxy call here returns its status as a plain int with
        /// syserrno as an out value, so ret plays the role of iReturnValue.
        /// </summary>
        public int DigitalIOSetPortDirections(ulong port, ulong direction, out string error)
        {
            int syserrno;

            error = String.Empty;

            if (connectionState != 1)
                return -1;

            try
            {
                syserrno = 0;
                // Only ret decides success; syserrno is used only to build the error text.
                int ret = sysWeb.DigitalIOSetPortDirections(port, direction, 0, out syserrno);

                if (ret != 0)
                {
                    error = "The system returned an error when calling the " +
                            "MSXExxxx__DigitalIOSetPortDirections function." + Environment.NewLine +
                            "Please check the documentation of this function " +
                            "for more information." + Environment.NewLine;
                    error += "(iReturnValue: " + ret.ToString() +
                              ", syserrno: " + syserrno.ToString() + ")";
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
            catch (Exception exception)
            {
                error = "Unhandled exception occured: " + exception.Message;
                return -5;
            }

            return 0;

        }

        /// <summary>
        /// Reports the short-circuit state of one port's outputs through shortCircuit, with the
        /// same status codes as the other queries.
        /// </summary>
        public int DigitalIOTestOutputsShortCircuit(ulong port, out ulong shortCircuit, out string error)
        {
            MSXExxxxWeb.DefaultResponse resp;

            shortCircuit = 0;
            error = String.Empty;

            if (connectionState != 1)
                return -1;

            try
            {
                resp = sysWeb.DigitalIOTestOutputsShortCircuit(port, 0, out shortCircuit);

                if (resp.iReturnValue != 0)
                {
                    error = "The system returned an error when calling the " +
                            "MSXExxxx__DigitalIOTestOutputsShortCircuit function." + Environment.NewLine +
                            "Please check the documentation of this function " +
                            "for more information." + Environment.NewLine;
                    error += "(iReturnValue: " + resp.iReturnValue.ToString() +
                              ", syserrno: " + resp.syserrno.ToString() + ")";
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
            catch (Exception exception)
            {
                error = "Unhandled exception occured: " + exception.Message;
                return -5;
            }

            return 0;
        }

        /// <summary>
        /// Reports the power-supply state of one port's outputs through powerSupply, with the same
        /// status codes as the other queries.
        /// </summary>
        public int DigitalIOTestOutputsPowerSupply(ulong port, out ulong powerSupply, out string error)
        {
            MSXExxxxWeb.DefaultResponse resp;

            powerSupply = 0;
            error = String.Empty;

            if (connectionState != 1)
                return -1;

            try
            {
                resp = sysWeb.DigitalIOTestOutputsPowerSupply(port, 0, out powerSupply);

                if (resp.iReturnValue != 0)
                {
                    error = "The system returned an error when calling the " +
                            "MSXExxxx__DigitalIOTestOutputsPowerSupply function." + Environment.NewLine +
                            "Please check the documentation of this function " +
                            "for more information." + Environment.NewLine;
                    error += "(iReturnValue: " + resp.iReturnValue.ToString() +
                              ", syserrno: " + resp.syserrno.ToString() + ")";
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
            catch (Exception exception)
            {
                error = "Unhandled exception occured: " + exception.Message;
                return -5;
            }

            return 0;
        }

        /// <summary>
        /// Takes no port number, so it acts on the module as a whole, and like the direction setter
        /// it gets its status as a plain int with syserrno as an out value.
        /// </summary>
        public int DigitalIORearmOutputsShortCircuit(out string error)
        {
            int syserrno;

            error = String.Empty;

            if (connectionState != 1)
                return -1;

            try
            {
                syserrno = 0;
                // A nonzero ret becomes -2 with a message built from ret and syserrno.
                int ret = sysWeb.DigitalIORearmOutputsShortCircuit(0, out syserrno);

                if (ret != 0)
                {
                    error = "The system returned an error when calling the " +
                            "MSXExxxx__DigitalIORearmOutputsShortCircuit function." + Environment.NewLine +
                            "Please check the documentation of this function " +
                            "for more information." + Environment.NewLine;
                    error += "(iReturnValue: " + ret.ToString() +
                              ", syserrno: " + syserrno.ToString() + ")";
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
            catch (Exception exception)
            {
                error = "Unhandled exception occured: " + exception.Message;
                return -5;
            }

            return 0;
        }
    }
}
