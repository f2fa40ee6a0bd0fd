using System;
using System.Collections.Generic;

namespace TransducerCalibrationData
{
	class Program
	{
		/// <summary>
		/// Prints the calibration data of every transducer of every channel of the system whose
		/// address is the only argument. Returns 0 on success, 1 on an error.
		/// </summary>
		static int Main(string[] args)
		{
			if (args.Length != 1)
			{
				Console.WriteLine("Usage: TransducerCalibrationData.exe <IP address of the MSX-E system>");
				return 1;
			}

			MSXExxxx msxe = new MSXExxxx(args[0]);
			ulong channelNb = 0;
			string error = String.Empty;
			if (msxe.TransducerGetNumberOfChannels(ref channelNb, ref error) != 0)
			{
				Console.WriteLine(error);
				return 1;
			}
			Console.WriteLine("Number of channels: " + channelNb);

			for (ulong channel = 0; channel < channelNb; channel++)
			{
				List<TransducerCalibration> calibrationData = null;
				if (msxe.TransducerGetChannelTransducersCalibrationDataList(channel, ref calibrationData, ref error) != 0)
				{
					Console.WriteLine(error);
					return 1;
				}
				Console.WriteLine("Channel " + channel + ":");
				foreach (TransducerCalibration calibration in calibrationData)
				{
					Console.WriteLine("  " + calibration);
				}
			}
			return 0;
		}
	}
}
