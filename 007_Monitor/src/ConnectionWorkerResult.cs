/*
 * Bundles an Msxexxxx instance with the return code and error text of one connection attempt into
 * a single object.
 */
namespace Monitor
{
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
}
