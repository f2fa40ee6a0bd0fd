// Stand-in for the MSX-E module: the samples talk to a device these machines lack, so this
// console program answers the module's SOAP services (MXCommon and MSXExxxx) on
// http://127.0.0.1:5555/ and streams acquisition frames on TCP 127.0.0.1:8989. Every answer is
// computed from what was sent or stored in memory; nothing is canned.
using System;
using System.Globalization;

namespace MsxeDevice
{
    public static class Program
    {
        /// <summary>
        /// Options: --short P:MASK (outputs of port P wired to a short circuit; the latch starts
        /// set), --no-power P:MASK (outputs of port P without power supply).
        /// </summary>
        public static int Main(string[] args)
        {
            Device device = new Device();
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                string[] parts = args[i + 1].Split(':');
                int port = int.Parse(parts[0], CultureInfo.InvariantCulture);
                string mask = parts[1];
                ulong value = mask.StartsWith("0x", StringComparison.OrdinalIgnoreCase)
                    ? ulong.Parse(mask.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture)
                    : ulong.Parse(mask, CultureInfo.InvariantCulture);
                if (args[i] == "--short")
                    device.DigitalIO.SetShortCircuit(port, value);
                else if (args[i] == "--no-power")
                    device.DigitalIO.SetNoPowerSupply(port, value);
                else
                {
                    Console.Error.WriteLine("usage: MsxeDevice.exe [--short P:MASK] [--no-power P:MASK]");
                    return 2;
                }
            }
            device.Start();
            Console.WriteLine("MSX-E stand-in listening on http://127.0.0.1:5555/ (Enter or Ctrl+C stops it)");
            if (Console.In.ReadLine() == null)
                System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
            device.Stop();
            return 0;
        }
    }
}
