using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Threading;

namespace Monitor
{
    /// <summary>
    /// Receives the data stream of the MSX-E on a TCP port and cuts it into packets of a fixed
    /// size, queued until the caller pops them.
    /// </summary>
    public class DataClient
    {
        private string ip;
        private int port;
        private int packetSize;
        private TcpClient socket;
        private Thread reader;
        private volatile bool running;
        private Queue<DataClientEventArgs> packets = new Queue<DataClientEventArgs>();

        /// <param name="ip">The address of the MSX-E.</param>
        /// <param name="port">The port its data is sent on.</param>
        /// <param name="packetSize">The size of one packet in bytes.</param>
        public DataClient(string ip, int port, int packetSize)
        {
            this.ip = ip;
            this.port = port;
            this.packetSize = packetSize;
        }

        /// <summary>
        /// Connects to the MSX-E and starts reading in the background. Returns 0 on success, -1
        /// when the connection cannot be opened.
        /// </summary>
        public int StartListening()
        {
            try
            {
                socket = new TcpClient(ip, port);
            }
            catch (Exception)
            {
                return -1;
            }
            running = true;
            reader = new Thread(Read);
            reader.IsBackground = true;
            reader.Start();
            return 0;
        }

        /// <summary>
        /// Returns the oldest packet received, or null when none is waiting.
        /// </summary>
        public DataClientEventArgs PopPacket()
        {
            lock (packets)
            {
                return packets.Count > 0 ? packets.Dequeue() : null;
            }
        }

        /// <summary>
        /// Stops reading and closes the connection.
        /// </summary>
        public void Close()
        {
            running = false;
            if (socket != null)
            {
                socket.Close();
            }
            if (reader != null)
            {
                reader.Join(1000);
            }
        }

        private void Read()
        {
            NetworkStream stream = socket.GetStream();
            byte[] packet = new byte[packetSize];
            int received = 0;
            try
            {
                while (running)
                {
                    int n = stream.Read(packet, received, packetSize - received);
                    if (n <= 0)
                    {
                        return;
                    }
                    received += n;
                    if (received == packetSize)
                    {
                        DataClientEventArgs args = new DataClientEventArgs();
                        args.data = packet;
                        args.receptionTime = DateTime.Now;
                        lock (packets)
                        {
                            packets.Enqueue(args);
                        }
                        packet = new byte[packetSize];
                        received = 0;
                    }
                }
            }
            catch (Exception)
            {
                // The socket was closed by Close or by the MSX-E: reading ends.
            }
        }
    }
}
