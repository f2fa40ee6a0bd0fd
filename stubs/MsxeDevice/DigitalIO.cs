// Part of the MSX-E stand-in: the digital I/O of the module. Two ports of 8 channels, numbered
// port by port: port 0 holds 8 inputs, port 1 holds 8 outputs, and port 0's inputs are wired to
// port 1's outputs (input bit k reads output bit k, a loopback cable).
using System;
using System.Collections.Generic;

namespace MsxeDevice
{
    public class DigitalIO
    {
        public const int ChannelsPerPort = 8;
        private static readonly ulong[] availableInputs = { 0xFF, 0x00 };
        private static readonly ulong[] availableOutputs = { 0x00, 0xFF };
        private readonly ulong[] directions = { 0x00, 0xFF };
        /// <summary>Outputs wired to a short circuit (from --short).</summary>
        private readonly ulong[] shortWired = new ulong[2];
        private readonly ulong[] shortCircuitLatch = new ulong[2];
        private readonly ulong[] noPowerSupply = new ulong[2];
        /// <summary>The outputs of port 1 that are on, bit k for channel 8 + k.</summary>
        private ulong outputLatch;

        public int PortCount
        {
            get { return directions.Length; }
        }

        public void SetShortCircuit(int port, ulong mask)
        {
            shortWired[port] = mask;
            shortCircuitLatch[port] = mask;
        }

        public void SetNoPowerSupply(int port, ulong mask)
        {
            noPowerSupply[port] = mask;
        }

        private bool Known(ulong port)
        {
            return port < (ulong)PortCount;
        }

        public void Register(Dictionary<string, Func<SoapArgs, Fields>> operations)
        {
            operations["DigitalIOGetNumberOfChannels"] = a => Device.Status(0, "ulValue", (ulong)(PortCount * ChannelsPerPort));
            operations["DigitalIOGetNumberOfPorts"] = a => Device.Status(0, "ulValue", (ulong)PortCount);
            operations["DigitalIOGetPortAvailableDirections"] = a =>
            {
                ulong port = a.U("ulPort");
                if (!Known(port))
                    return Device.Status(Device.EINVAL, "ulInputs", 0UL, "ulOutputs", 0UL);
                return Device.Status(0, "ulInputs", availableInputs[port], "ulOutputs", availableOutputs[port]);
            };
            operations["DigitalIOGetPortDirections"] = a =>
            {
                ulong port = a.U("ulPort");
                return Known(port) ? Device.Status(0, "ulValue", directions[port]) : Device.Status(Device.EINVAL, "ulValue", 0UL);
            };
            operations["DigitalIOSetPortDirections"] = a =>
            {
                ulong port = a.U("ulPort"), direction = a.U("ulDirection");
                ulong mask = (1UL << ChannelsPerPort) - 1;
                // Bit 1 means output: a set bit must be an available output, a clear bit an available input.
                if (!Known(port) || (direction & ~availableOutputs[port]) != 0 || (~direction & mask & ~availableInputs[port]) != 0)
                    return Device.Result(Device.EINVAL);
                directions[port] = direction;
                return Device.Result(0);
            };
            operations["DigitalIOTestOutputsShortCircuit"] = a =>
            {
                ulong port = a.U("ulPort");
                return Known(port) ? Device.Status(0, "ulValue", shortCircuitLatch[port]) : Device.Status(Device.EINVAL, "ulValue", 0UL);
            };
            operations["DigitalIOTestOutputsPowerSupply"] = a =>
            {
                ulong port = a.U("ulPort");
                return Known(port) ? Device.Status(0, "ulValue", noPowerSupply[port]) : Device.Status(Device.EINVAL, "ulValue", 0UL);
            };
            operations["DigitalIOReadPort"] = a =>
            {
                ulong port = a.U("ulPort");
                if (!Known(port))
                    return Device.Status(Device.EINVAL, "ulValue", 0UL);
                // Port 0 reads the loopback of port 1's outputs; port 1 reads its output latch.
                return Device.Status(0, "ulValue", outputLatch);
            };
            operations["DigitalIOWriteChannel"] = a =>
            {
                ulong channel = a.U("ulChannel"), state = a.U("ulState");
                ulong port = channel / ChannelsPerPort, bit = 1UL << (int)(channel % ChannelsPerPort);
                if (!Known(port) || (directions[port] & bit) == 0 || state > 1)
                    return Device.Result(Device.EINVAL);
                if (state == 1 && (shortWired[port] & bit) != 0)
                    shortCircuitLatch[port] |= bit;
                else if (state == 1)
                    outputLatch |= bit;
                else
                    outputLatch &= ~bit;
                return Device.Result(0);
            };
            operations["DigitalIORearmOutputsShortCircuit"] = a =>
            {
                Array.Clear(shortCircuitLatch, 0, shortCircuitLatch.Length);
                return Device.Result(0);
            };
        }
    }
}
