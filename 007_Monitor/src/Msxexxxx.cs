using System;
using System.Collections.Generic;
using System.Net;
using System.Web.Services.Protocols;

namespace Monitor
{
    /// <summary>
    /// Adds the acquisition calls, served by a second web service at the same address and port as
    /// the base one.
    /// </summary>
    public class Msxexxxx : Msxe
    {
        /// <summary>
        /// The codes Msxe and Msxexxxx methods return.
        /// </summary>
        public enum retType
        {
            retSuccessful = 0,
            retIpAddError = -1,
            retSystemError = -2,
            retSensorError = -3,
            retConnectError = -4
        }

        private Monitor.MSXExxxxWeb.MSXExxxx sysWeb;
        private int acquisitionChannelNb;

        public Msxexxxx(string ip) : base(ip)
        {
        }

        /// <summary>
        /// Connects the base session, then reads the number of acquisition channels. A module
        /// without acquisition channels cannot be used with this sample (retSensorError).
        /// </summary>
        public override int Connect(out string error)
        {
            ulong nb = 0;

            int ret = base.Connect(out error);
            if (ret != (int)retType.retSuccessful)
            {
                return ret;
            }

            sysWeb = new Monitor.MSXExxxxWeb.MSXExxxx();
            try
            {
                sysWeb.Url = "http://" + IPAddress + ":5555";
                sysWeb.Timeout = 2000;
            }
            catch (Exception)
            {
                return (int)retType.retIpAddError;
            }

            ret = AcquisitionGetNumberOfChannels(out nb, out error);
            if (ret != (int)retType.retSuccessful)
            {
                connectionState = 0;
                return ret;
            }
            acquisitionChannelNb = (int)nb;
            if (nb == 0)
            {
                return (int)retType.retSensorError;
            }

            return (int)retType.retSuccessful;
        }

        /// <summary>
        /// The number of acquisition channels read by Connect.
        /// </summary>
        public int AcquisitionChannelNb
        {
            get { return acquisitionChannelNb; }
        }

        /// <summary>
        /// Names the type of an acquisition channel, or returns an empty string when it cannot be
        /// read.
        /// </summary>
        public string GetAcquisitionChannelType(int channel)
        {
            ulong type = 0, hwPosition = 0, channelIndex = 0;
            string error;

            if (Call("AcquisitionGetChannelInfo", out error, () => sysWeb.AcquisitionGetChannelInfo((ulong)channel, 0, out type, out hwPosition, out channelIndex).iReturnValue) != 0)
            {
                return string.Empty;
            }
            switch (type)
            {
                case 0:
                    return "Analog input";
                case 1:
                    return "Temperature";
                case 2:
                    return "Pressure";
                case 3:
                    return "Transducer";
                default:
                    return "Type " + type.ToString();
            }
        }

        /// <summary>
        /// Starts a continuous acquisition of the given channels: one sequence every 10 ms,
        /// each sent as soon as it is acquired, without trigger.
        /// </summary>
        public int AcquisitionSequenceInitAndStart(List<int> channels, out string error)
        {
            Monitor.MSXExxxxWeb.AcquisitionSequenceInitAndStartChannelListParam list = new Monitor.MSXExxxxWeb.AcquisitionSequenceInitAndStartChannelListParam();
            list.ulChannelList = channels.ConvertAll(c => (ulong)c).ToArray();
            int syserrno = 0;

            return Call("AcquisitionSequenceInitAndStart", out error, () => sysWeb.AcquisitionSequenceInitAndStart(
                (ulong)channels.Count, list, 10, 1, 0, 1, 0, 0, 0, 0, 0, 0, 1, 0, 0, 0, out syserrno), () => syserrno);
        }

        /// <summary>
        /// Stops and releases the acquisition.
        /// </summary>
        public int StopAll()
        {
            string error;
            int syserrno = 0;

            return Call("AcquisitionSequenceStopAndRelease", out error, () => sysWeb.AcquisitionSequenceStopAndRelease(out syserrno), () => syserrno);
        }

        private int AcquisitionGetNumberOfChannels(out ulong channelNumber, out string error)
        {
            ulong nb = 0;
            int ret = Call("AcquisitionGetNumberOfChannels", out error, () => sysWeb.AcquisitionGetNumberOfChannels(0, out nb).iReturnValue);
            channelNumber = nb;
            return ret;
        }

        /// <summary>
        /// Runs one call of the module with the error handling of the other wrappers: -1 when not
        /// connected, -2 with the module's return value and syserrno when it refuses, -3 on a SOAP
        /// header fault, -4 on a network failure, -5 on any other exception.
        /// </summary>
        private int Call(string function, out string error, Func<int> call, Func<int> syserrno = null)
        {
            error = string.Empty;

            if (connectionState != 1)
            {
                return (int)retType.retIpAddError;
            }

            try
            {
                int ret = call();
                if (ret != 0)
                {
                    error = "The system returned an error when calling the MSXExxxx__" + function + " function." + Environment.NewLine;
                    error += "Please check the documentation of this function for more information." + Environment.NewLine;
                    error += "(iReturnValue: " + ret.ToString() + (syserrno != null ? ", syserrno: " + syserrno().ToString() : "") + ")";
                    return (int)retType.retSystemError;
                }
            }
            catch (SoapHeaderException)
            {
                return (int)retType.retSensorError;
            }
            catch (WebException)
            {
                return (int)retType.retConnectError;
            }
            catch (Exception e)
            {
                error = "Unhandled exception occured: " + e.Message;
                return -5;
            }

            return (int)retType.retSuccessful;
        }
    }
}
