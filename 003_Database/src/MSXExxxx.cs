/*
 * Wraps the device's web-service proxy, which is built from an IP address with port 5555 and a 10
 * second timeout. Each operation first checks that the proxy exists, then calls the matching
 * service method and maps the outcome to a return code: 0 for success, -1 for no proxy, -2 for a
 * nonzero service result and -3 for an exception. A readable message goes into the error
 * reference. Listing appends to the caller's list rather than replacing it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Database.MSXExxxxWeb;

namespace Database
{
    public class MSXExxxx
    {
        /// <summary>
        /// Left null if setting the URL or timeout throws, and every operation then returns -1
        /// before touching it.
        /// </summary>
        private Database.MSXExxxxWeb.MSXExxxx sys = null;

        public MSXExxxx(string ip)
        {
            sys = new Database.MSXExxxxWeb.MSXExxxx();
            try
            {
                sys.Url = "http://" + ip + ":5555";
                sys.Timeout = 10000;
            }
            catch (Exception)
            {
                sys = null;
            }
        }

        public int TransducerDatabaseGetList(ref List<TransducerDatabaseItem> items, ref string error)
        {
            error = string.Empty;
            if (sys == null)
            {
                error = "System is null. Check the IP address.";
                return -1;
            }

            try
            {
                TransducerTypeInfo[] infos = null;
                UInt64 count = 0;
                DefaultResponse resp = sys.TransducerDataBaseGetList(0, out count, out infos);
                // Only iReturnValue decides success here; count and infos are read only after it
                // is 0.
                if (resp.iReturnValue != 0)
                {
                    error = "TransducerDataBaseGetList error: " + resp.iReturnValue.ToString();
                    return -2;
                }

                for (UInt64 i = 0; i < count; i++)
                {
                    // The service delivers the name as bytes, which are decoded as ASCII into the
                    // item's string.
                    string name = (new ASCIIEncoding()).GetString(infos[i].cName);
                    // Items are appended, so the list's earlier contents stay;
                    // TransducerDatabase.LoadFromSystem clears it first.
                    items.Add(new TransducerDatabaseItem(infos[i].ulTransducerIndex, name, infos[i].ulType,
                                infos[i].dRange, infos[i].ulNominalFrequency, infos[i].dVeff,
                                        infos[i].dSensitivity, infos[i].ulImpedance));
                }
            }
            catch (Exception ex)
            {
                error = "TransducerDataBaseGetList exception: " + ex.Message;
                return -3;
            }

            return 0;
        }

        public int TransducerDatabaseAdd(TransducerDatabaseItem item, ref string error)
        {
            error = string.Empty;
            if (sys == null)
            {
                error = "System is null. Check the IP address.";
                return -1;
            }

            try
            {
                int syserrno = 0;
                // The service takes veff before range and sensitivity before frequency, unlike the
                // item constructor's order, so the fields are passed by name in the service's
                // order.
                int resp = sys.TransducerDataBaseAdd(item.index, item.name, item.type, item.veff,
                    item.range, item.sensitivity, item.frequency, item.impedance, 0, out syserrno);
                // Only the returned code decides success, and its value is put into the error
                // text.
                if (resp != 0)
                {
                    error = "TransducerDataBaseAdd error: " + resp.ToString();
                    return -2;
                }
            }
            catch (Exception ex)
            {
                error = "TransducerDataBaseAdd exception: " + ex.Message;
                return -3;
            }
            return 0;
        }

        public int TransducerDatabaseDelete(UInt64 index, ref string error)
        {
            error = string.Empty;
            if (sys == null)
            {
                error = "System is null. Check the IP address.";
                return -1;
            }

            try
            {
                int syserrno = 0;
                // Deletes by the device's transducer index, not by a position in any local list.
                int resp = sys.TransducerDataBaseDelete(index, 0, out syserrno);
                if (resp != 0)
                {
                    error = "TransducerDataBaseDelete error: " + resp.ToString();
                    return -2;
                }
            }
            catch (Exception ex)
            {
                error = "TransducerDataBaseDelete exception: " + ex.Message;
                return -3;
            }
            return 0;
        }
    }
}
