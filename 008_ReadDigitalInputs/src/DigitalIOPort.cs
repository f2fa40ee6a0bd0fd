/*
 * Describes a digital I/O port by its index and its input and output bit masks, and counts how
 * many channels the port has.
 */
using System;

namespace ReadDigitalInputs
{
	public class DigitalIOPort
	{
		ulong channelNumber;
		ulong availableInputs;
		ulong availableOutputs;
		ulong index;
		
		public DigitalIOPort(ulong index, ulong availableInputs, ulong availableOutputs)
		{
			this.index = index;
			this.availableInputs = availableInputs;
			this.availableOutputs = availableOutputs;
			this.channelNumber = 0;
			
			// Calculate the channel number of the port.
			for(int i=0; i<32; i++)
			{
				// A bit set in either mask counts as one channel, and only bits 0 to 31 are
				// checked. For example, inputs 0x3 and outputs 0x6 cover bits 0, 1 and 2, giving 3
				// channels.
				if((this.availableInputs >> i & 1) == 1 || (this.availableOutputs >> i & 1) == 1)
					this.channelNumber ++;
			}
		}

		public ulong Index
		{
			get { return index; }
		}
		
		public ulong AvailableInputs
		{
			get { return availableInputs; }
		}
		
		public ulong AvailableOutputs
		{
			get { return availableOutputs; }
		}
		
		public ulong ChannelNumber
		{
			get { return channelNumber; }
		}
	}
}
