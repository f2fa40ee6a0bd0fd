using System;

namespace ReadDigitalInputs
{
	/// <summary>
	/// One digital I/O channel of the system, as read at connection time.
	/// </summary>
	public class DigitalIO
	{
		/// <summary>
		/// The channel number over the whole system (ports counted one after the other)
		/// </summary>
		private UInt64 index;
		/// <summary>
		/// The port the channel belongs to
		/// </summary>
		private UInt64 port;
		/// <summary>
		/// The direction of the channel: 0 input, 1 output
		/// </summary>
		private UInt64 currentConfiguration;
		/// <summary>
		/// The last state read: 0 or 1
		/// </summary>
		private UInt64 currentState;
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="index">Channel number over the whole system</param>
		/// <param name="port">Port of the channel</param>
		/// <param name="channel">Channel number in its port</param>
		/// <param name="availableInput">The channel can be an input</param>
		/// <param name="availableOutput">The channel can be an output</param>
		/// <param name="currentConfiguration">Direction bit of the channel</param>
		/// <param name="currentState">State bit of the channel</param>
		public DigitalIO(UInt64 index, UInt64 port, UInt64 channel, bool availableInput, bool availableOutput, UInt64 currentConfiguration, UInt64 currentState)
		{
			this.index = index;
			this.port = port;
			this.currentConfiguration = currentConfiguration;
			this.currentState = currentState;
		}
		public UInt64 Index
		{
			get { return index; }
		}
		public UInt64 Port
		{
			get { return port; }
		}
		public UInt64 CurrentConfiguration
		{
			get { return currentConfiguration; }
		}
		public UInt64 CurrentState
		{
			get { return currentState; }
			set { currentState = value; }
		}
	}
}
