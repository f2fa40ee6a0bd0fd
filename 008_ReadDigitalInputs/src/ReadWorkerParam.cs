namespace ReadDigitalInputs
{
    /// <summary>
    /// The argument of the polling worker: its refresh time in milliseconds and the connection it
    /// reads through.
    /// </summary>
    public class ReadWorkerParam
    {
        public int refreshTime;
        public Msxexxxx msxe;

        public ReadWorkerParam(int refreshTime, Msxexxxx msxe)
        {
            this.refreshTime = refreshTime;
            this.msxe = msxe;
        }
    }
}
