// Part of the MSX-E stand-in: the acquisition channels and their data stream. While a sequence
// runs, every client connected on TCP 127.0.0.1:8989 gets a frame about every 10 ms: uint32
// seconds and uint32 microseconds (Unix time, little-endian), then one float32 per listed channel
// in list order, worth channel x 10 + sin(2 pi t (channel + 1) / 4).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace MsxeDevice
{
    public class Acquisition
    {
        public const int Port = 8989;
        /// <summary>The type code of each channel: 0 analog input, 1 temperature, 2 pressure, 3 transducer.</summary>
        private static readonly ulong[] types = { 0, 1, 2, 3 };

        private readonly List<Stream> clients = new List<Stream>();
        private TcpListener listener;
        private Thread streamer;
        private volatile ulong[] running;

        public static float Value(ulong channel, double seconds)
        {
            return (float)(channel * 10 + Math.Sin(2 * Math.PI * seconds * (channel + 1) / 4));
        }

        public void Start()
        {
            listener = new TcpListener(IPAddress.Loopback, Port);
            listener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            running = null;
            listener.Stop();
            lock (clients)
            {
                foreach (Stream client in clients)
                    client.Close();
                clients.Clear();
            }
        }

        private void Accept()
        {
            try
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    lock (clients)
                        clients.Add(client.GetStream());
                }
            }
            catch (Exception)
            {
                // The listener was stopped.
            }
        }

        private void Stream(ulong[] channels)
        {
            DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            while (running == channels)
            {
                TimeSpan now = DateTime.UtcNow - epoch;
                MemoryStream frame = new MemoryStream();
                BinaryWriter writer = new BinaryWriter(frame);
                writer.Write((uint)now.TotalSeconds);
                writer.Write((uint)(now.Ticks % TimeSpan.TicksPerSecond / 10));
                foreach (ulong channel in channels)
                    writer.Write(Value(channel, now.TotalSeconds));
                byte[] bytes = frame.ToArray();
                lock (clients)
                {
                    foreach (Stream client in clients.ToArray())
                    {
                        try
                        {
                            client.Write(bytes, 0, bytes.Length);
                        }
                        catch (Exception)
                        {
                            clients.Remove(client);
                        }
                    }
                }
                Thread.Sleep(10);
            }
        }

        public void Register(Dictionary<string, Func<SoapArgs, Fields>> operations)
        {
            operations["AcquisitionGetNumberOfChannels"] = a => Device.Status(0, "ulValue", (ulong)types.Length);
            operations["AcquisitionGetChannelInfo"] = a =>
            {
                ulong channel = a.U("ulChannel");
                if (channel >= (ulong)types.Length)
                    return Device.Status(Device.EINVAL, "ulType", 0UL, "ulHwPosition", 0UL, "ulChannelIndex", 0UL);
                return Device.Status(0, "ulType", types[channel], "ulHwPosition", channel, "ulChannelIndex", channel);
            };
            operations["AcquisitionSequenceInitAndStart"] = a =>
            {
                ulong count = a.U("ulNbrOfChannel");
                List<ulong> channels = a.StructList("psChannelList", "ulChannelList");
                if (channels.Count == 0 || count != (ulong)channels.Count || running != null
                    || channels.Exists(c => c >= (ulong)types.Length))
                    return Device.Result(Device.EINVAL);
                ulong[] list = channels.ToArray();
                running = list;
                streamer = new Thread(() => Stream(list)) { IsBackground = true };
                streamer.Start();
                return Device.Result(0);
            };
            operations["AcquisitionSequenceStopAndRelease"] = a =>
            {
                if (running == null)
                    return Device.Result(Device.EINVAL);
                running = null;
                streamer.Join(1000);
                return Device.Result(0);
            };
        }
    }
}
