using System;
using System.Windows.Forms;

namespace ReadDigitalInputs
{
    /// <summary>
    /// Base wrapper for one module reached over SOAP on port 5555. Methods return 0 on success, or
    /// a negative code: -1 not connected, -2 the module reported an error, -3 SOAP header fault, -4
    /// network failure, -5 any other exception.
    /// </summary>
    public class Msxe
    {
        // -------------------------------------------------------
        // Private instance variables declaration.

        private ReadDigitalInputs.MXCommonWeb.MXCommon commonWeb;
        /// <summary>
        /// The value 1 means connected and 0 means not; every call checks for exactly 1. It is
        /// protected so a subclass can drop it back to 0 when its own setup fails.
        /// </summary>
        protected int connectionState;
        private string ip;
        private string systemType;

        // -------------------------------------------------------
        // Public instance methods.

        /// <summary>
        /// Class constructor.
        /// </summary>
        /// <param name="ip">The system IP address.</param>
        public Msxe(string ip)
        {
            this.ip = ip;
            this.connectionState = 0;
        }

        /// <summary>
        /// This function will be called externaly by the user interface.
        /// </summary>
        public virtual int Connect(out string error)
        {
            int retVal = 0;

            error = String.Empty;
            // Reset first so that a failed reconnect never leaves a stale connected state.
            connectionState = 0;

            commonWeb = new MXCommonWeb.MXCommon();
            try
            {
                commonWeb.Url = "http://" + ip + ":5555";
                // Timeout in milliseconds, so an unreachable address fails after about two
                // seconds.
                commonWeb.Timeout = 2000;
            }
            catch (Exception)
            {
                return -1;
            }

            // Must be set before GetModuleType, which refuses to run unless the state is 1.
            connectionState = 1;

            // Get the module type 
            retVal = GetModuleType(out systemType, out error);
            if (retVal != 0)
            {
                // Only a module whose type could be read counts as connected.
                connectionState = 0;
                return retVal;
            }

            return 0;
        }

        /// <summary>
        /// Mark this object as disconnected. It is used when a SOAP exception occurs.
        /// </summary>
        public void SetAsDisconnected()
        {
            connectionState = 0;
        }

        /// <summary>
        /// Property to get the connection state of the instance of this class.
        /// </summary>
        public int ConnectionState
        {
            get { return this.connectionState; }
        }

        /// <summary>
        /// Property to get the IP address of the system.
        /// </summary>
        public string IPAddress
        {
            get { return this.ip; }
        }

        /// <summary>
        /// Property to get the system type. The system type is available only after
        /// a successfull call to Connect.
        /// </summary>
        public string SystemType
        {
            get
            {
                // Hides a type left over from an earlier connection once the state drops to 0.
                if (connectionState != 1)
                    return String.Empty;
                else
                    return systemType;
            }
        }

        /// <summary>
        /// Get the module type.
        /// </summary>
        public int GetModuleType(out string moduleType, out string error)
        {
            MXCommonWeb.DefaultResponse resp;
            byte[] moduleTypeArray;

            moduleType = String.Empty;
            error = String.Empty;

            // Returns -1 without touching the service, so a call before Connect never reaches a
            // null client.
            if (connectionState != 1)
                return -1;

            try
            {
                moduleTypeArray = null;
                resp = commonWeb.GetModuleType(out moduleTypeArray);

                if (resp.iReturnValue != 0)
                {
                    error = "The system returned an error when calling the " +
                            "MXCommon__GetModuleType function." + Environment.NewLine +
                            "Please check the documentation of this function " +
                            "for more information." + Environment.NewLine;
                    error += "(iReturnValue: " + resp.iReturnValue.ToString() +
                              ", syserrno: " + resp.syserrno.ToString() + ")";
                    return -2;
                }

                // To convert byte[] to string...
                System.Text.ASCIIEncoding enc = new System.Text.ASCIIEncoding();
                // The type arrives as raw bytes and is decoded as ASCII; any byte above 127
                // becomes '?'.
                moduleType = enc.GetString(moduleTypeArray);
            }
            catch (System.Web.Services.Protocols.SoapHeaderException)
            {
                // Codes -3 and -4 leave error empty; a message is only filled for -2 and -5.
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
