using System;

namespace SetDigitalOutputs
{
    /// <summary>
    /// One digital I/O channel of the system, as read at connection time.
    /// </summary>
    public class DigitalIO
    {
        /// <summary>
        /// The direction of a channel.
        /// </summary>
        public enum DigitalIOType
        {
            DIG_IO_INPUT = 0,
            DIG_IO_OUTPUT = 1
        }

        /// <summary>
        /// The state of a channel.
        /// </summary>
        public enum DigitalIOState
        {
            DIG_IO_STATE_0 = 0,
            DIG_IO_STATE_1 = 1
        }

        ulong index;
        ulong port;
        DigitalIOType currentConfiguration;
        DigitalIOState currentState;

        /// <param name="index">Channel number over the whole system</param>
        /// <param name="port">Port of the channel</param>
        /// <param name="channel">Channel number in its port</param>
        /// <param name="availableInput">The channel can be an input</param>
        /// <param name="availableOutput">The channel can be an output</param>
        /// <param name="currentConfiguration">Direction bit of the channel: 0 input, 1 output</param>
        /// <param name="currentState">State bit of the channel</param>
        public DigitalIO(ulong index, ulong port, ulong channel, bool availableInput, bool availableOutput, ulong currentConfiguration, ulong currentState)
        {
            this.index = index;
            this.port = port;
            this.currentConfiguration = (DigitalIOType)currentConfiguration;
            this.currentState = (DigitalIOState)currentState;
        }

        public ulong Index
        {
            get { return index; }
        }

        public ulong Port
        {
            get { return port; }
        }

        public DigitalIOType CurrentConfiguration
        {
            get { return currentConfiguration; }
        }

        public DigitalIOState CurrentState
        {
            get { return currentState; }
        }
    }
}
