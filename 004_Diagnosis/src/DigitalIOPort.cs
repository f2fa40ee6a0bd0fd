using System;

namespace Diagnosis
{
	/// <summary>
	/// Provide the channel informations of digital IO port
	/// </summary>
	public class DigitalIOPort
	{
		/// <summary>
		/// The number of available channels
		/// </summary>
		private UInt64 channelNumber;
		/// <summary>
		/// The mask of available input channels
		/// </summary>
		private UInt64 availableInputs;
		/// <summary>
		/// The mask of available output channels
		/// </summary>
		private UInt64 availableOutputs;
		/// <summary>
		/// The index of port
		/// </summary>
		private UInt64 index;
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="index">Index of port</param>
		/// <param name="availableInputs">Mask of available input channels</param>
		/// <param name="availableOutputs">Mask of available output channels</param>
		public DigitalIOPort(UInt64 index, UInt64 availableInputs, UInt64 availableOutputs)
		{
			this.index = index;
			// Each mask holds one bit per line rather than a count.
			this.availableInputs = availableInputs;
			this.availableOutputs = availableOutputs;
			// If both masks are zero, this stays 0.
			channelNumber = 0;
			// Only bits 0 to 31 are examined, so lines set above bit 31 in either mask are not
			// counted.
			for (int i = 0; i < 32; i++)
			{
				// A line set in both masks is counted once. For example, inputs 0x0F and outputs
				// 0x3C together cover bits 0 to 5, giving 6.
				if (((this.availableInputs >> i) & 0x01) == 1 || ((this.availableOutputs >> i) & 0x01) == 1)
				{
					channelNumber++;
				}
			}
		}
		/// <summary>
		/// The index of port
		/// </summary>
		public UInt64 Index
		{
			get { return index; }
		}
		/// <summary>
		/// The mask of available input channels
		/// </summary>
		public UInt64 AvailableInputs
		{
			get { return availableInputs; }
		}
		/// <summary>
		/// The mask of available output channels
		/// </summary>
		public UInt64 AvailableOutputs
		{
			get { return availableOutputs; }
		}
		/// <summary>
		/// The number of available channels
		/// </summary>
		public UInt64 ChannelNumber
		{
			get { return channelNumber; }
		}
	}
}
