/*
 * Wraps a web service proxy for one device reached by IP address and turns its calls into integer
 * return codes. Connect builds the proxy, marks the object connected and then asks the device for
 * its module type, which both checks the link and caches the answer. If that call fails, the state
 * drops back to NotConnected. Later calls all check connectionState first, so Connect must succeed
 * before they do any work.
 */
using System;
using System.Net;
using System.Text;
using System.Web.Services.Protocols;
using System.Linq;

namespace Monitor
{
    public class Msxe
    {
        // Connection states.
        private const int NotConnected = 0;
        private const int Connected = 1;

        // Return codes.
        private const int OK = 0;
        private const int UNEXPECTED_ERROR = -1;
        private const int SYSTEM_ERROR = -2;
        private const int SOAP_HEADER_ERROR = -3;
        private const int WEB_EXCEPTION = -4;
        private const int UNHANDLED_EXCEPTION = -5;

        /// <summary>
        /// Null until the first Connect, and replaced by each Connect, so GetModuleType relies on
        /// the Connected check rather than testing it for null.
        /// </summary>
        private Monitor.MXCommonWeb.MXCommon commonWeb;
        // Connection state.
        protected int connectionState;
        // IP address that identifies the MSXE.
        private string ip;

        private string systemType;

        /// <summary>
        /// Create the object
        /// </summary>
        /// <param name="ip">IP Address.</param>
        public Msxe(string ip)
        {
            this.ip = ip;           
            connectionState = NotConnected;
        }

        /// <summary>
        /// Connect to the MSXE.
        /// </summary>
        public virtual int Connect(out string error)
        {
            int res = OK;

            error = string.Empty;
            // Reset first so that every early return below leaves the object NotConnected.
            connectionState = NotConnected;
            
            commonWeb = new Monitor.MXCommonWeb.MXCommon();
            try
            {
                commonWeb.Url = "http://" + ip + ":5555";
                commonWeb.Timeout = 2000;               
            }
            catch (Exception)
            {
                return UNEXPECTED_ERROR;
            }

            // Must be set before GetModuleType runs, because that method returns UNEXPECTED_ERROR
            // unless connected.
            connectionState = Connected;

            // If the device is unreachable, GetModuleType returns WEB_EXCEPTION (-4) and Connect
            // passes that code on with the state back at NotConnected.
            res = GetModuleType(out systemType, out error);
            if (res != OK)
            {
                connectionState = NotConnected;
                return res;
            }

            return OK;
        }

        /// <summary>
        /// Disconnect from the MSXE.
        /// </summary>
        public void SetAsDisconnected()
        {
            // Only the state flag changes; the proxy is kept until the next Connect replaces it.
            connectionState = NotConnected;
        }

        /// <summary>
        /// Get the connection state.
        /// </summary>
        public int ConnectionState
        {
            get
            {
                return connectionState;
            }
        }

        /// <summary>
        /// Get the IP address.
        /// </summary>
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
                // Hides a type cached by an earlier connection once the object is marked
                // disconnected.
                if (connectionState != Connected )
                {
                    return string.Empty;
                }

                return systemType;
            }
        }

        public int GetModuleType(out string moduleType, out string error)
        {
            moduleType = string.Empty;
            error = string.Empty;

            if (connectionState != Connected)
            {
                return UNEXPECTED_ERROR;
            }

            Monitor.MXCommonWeb.DefaultResponse r = null;
            try
            {              
                byte[] pui8ModuleType;
                r = commonWeb.GetModuleType(out pui8ModuleType);

                if (r.iReturnValue != OK)
                {
                    error = "The system returned an error when calling the MXCommon__GetModuleType function." + Environment.NewLine;
                    error += "Please check the documentation of this function for more information." + Environment.NewLine;
                    error += "(iReturnValue: " + r.iReturnValue.ToString() + ", syserrno: " + r.syserrno.ToString() + ")";
                    return SYSTEM_ERROR;
                }

                ASCIIEncoding ascii = new ASCIIEncoding();
                // The module type arrives as bytes and is read as ASCII text.
                moduleType = ascii.GetString(pui8ModuleType);
            }
            catch (SoapHeaderException)
            {
                return SOAP_HEADER_ERROR;
            }
            catch (WebException)
            {
                return WEB_EXCEPTION;
            }
            catch (Exception e)
            {
                error = "Unhandled exception occured: " + e.Message;
                return UNHANDLED_EXCEPTION;
            }

            return OK;
        }
    }
}
