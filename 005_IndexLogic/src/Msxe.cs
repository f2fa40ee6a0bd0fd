/*
 * Wraps a SOAP client for the module's common web service and keeps a flag telling whether calls
 * may be made. Connect creates a new client aimed at port 5555 of the stored address with a
 * two-second timeout, sets the flag, and then confirms the link by asking for the module type. Any
 * failure clears the flag again. GetModuleType refuses to call while the flag is 0, and SystemType
 * only shows the name stored by the last successful Connect.
 */
using System;
using IndexLogic.MXCommonWeb;

namespace IndexLogic
{
    public class Msxe
    {
        // MXCommon
        private MXCommon commonWeb;
        protected int connectionState; // 0= not connected, 1 = connected
        private string ip;
        /// <summary>
        /// Set only by Connect through GetModuleType; a failed call leaves it empty.
        /// </summary>
        private string systemType;
        public Msxe(string ip)
        {
            this.ip = ip;
            connectionState = 0;
        }

        /// <summary>
        /// Returns 0 on success, -1 when setting the client's address fails, or the nonzero code
        /// GetModuleType returned.
        /// </summary>
        public virtual int Connect(out string error)
        {
            int retval = 0;
            error = string.Empty;

            /* Initialize connection setting */
            connectionState = 0; // Not connected

            /* Webservice Object */
            commonWeb = new IndexLogic.MXCommonWeb.MXCommon();

            // Webservice url setting
            try
            {
                commonWeb.Url = "http://" + ip + ":5555";
                commonWeb.Timeout = 2000;    // Webservice timeout setting (milli-second)
            }
            catch (Exception ex)
            {
                // fail to connect
                return -1;
            }

            /* Test connection */
            // If it works, we connected up.

            connectionState = 1; // Connected, we may proceed to functions calling.

            // Get module type name.
            retval = GetModuleType(out systemType, out error);
            // The flag was set to 1 just before, because GetModuleType returns -1 while it is 0; a
            // failure puts it back to 0.
            if (retval != 0)
            {
                // fail to connect.
                connectionState = 0;
                return retval;
            }

            return 0;
        }

        public void SetAsDisconnected()
        {
            connectionState = 0;
        }

        public int ConnectionState
        {
            get
            {
                return connectionState;
            }
        }

        public string IPAddress
        {
            get
            {
                return ip;
            }
        }

        public string SystemType
        {
            get
            {
                if (connectionState != 1)
                {
                    return string.Empty;
                }
                return systemType;
            }
        }

        /// <summary>
        /// Returns 0 on success, -1 when not connected, -2 when the service reports a nonzero
        /// iReturnValue, -3 on a SOAP header error, -4 on a network error such as a timeout, and -5
        /// on any other exception.
        /// </summary>
        public int GetModuleType(out string moduleType, out string error)
        {
            moduleType = string.Empty;
            error = string.Empty;

            if (connectionState != 1)
            {
                // not connected yet.
                return -1;
            }

            try
            {
                /* Function calling */
                byte[] moduleT = null;
                // The returned bytes are decoded as ASCII into moduleType only after iReturnValue
                // is 0.
                DefaultResponse response = commonWeb.GetModuleType(out moduleT);

                if (response.iReturnValue != 0)
                {
                    error = @"The system returned an error when calling the MXCommon__GetModuleType function." + Environment.NewLine;
                    error += @"Please check the documentation of this function for more information." + Environment.NewLine;
                    error += @"(iReturnValue: " + response.iReturnValue.ToString() +", syserrno: " + response.syserrno.ToString() + ")";
                    return -2;
                }

                // Get a ASCII encoding of this byte[]
                moduleType = new System.Text.ASCIIEncoding().GetString(moduleT);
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
    }
}
