// Stand-in for the ETHM-1 Ethernet module of the alarm panel: a plain TCP peer, not the module
// rebuilt. It keeps 128 output states and 32 partition states in memory and answers the
// integration commands that this program sends: 0x17 (output states), 0x88 / 0x89 (outputs on /
// off) and 0x80 / 0x84 (arm / disarm partitions). It checks no user code.
// Start: mono stubs/bin/Debug/net48/Ethm1Stub.exe [port]   (127.0.0.1, port 7094 by default)
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Satel_Integration_Protocol;

namespace Stubs
{
    public class Ethm1Stub
    {
        public readonly byte[] Outputs = new byte[16];       // output 1 is bit 0 of Outputs[0]
        public readonly byte[] Partitions = new byte[4];     // set bit: partition armed
        private TcpListener listener;

        static void Main(string[] args)
        {
            int port = new Ethm1Stub().Start(args.Length > 0 ? int.Parse(args[0]) : 7094);
            Console.WriteLine("ETHM-1 stand-in listening on 127.0.0.1:" + port);
            Thread.Sleep(Timeout.Infinite);
        }

        // Listens on 127.0.0.1 (port 0: a free one) and returns the port.
        public int Start(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
            return ((IPEndPoint)listener.LocalEndpoint).Port;
        }

        public void Stop()
        {
            listener.Stop();
        }

        // One client at a time; each frame FE FE ... FE 0D gets one answer.
        private void Serve()
        {
            try
            {
                while (true)
                {
                    using (TcpClient client = listener.AcceptTcpClient())
                    {
                        NetworkStream stream = client.GetStream();
                        List<byte> frame = new List<byte>();
                        int b;
                        while ((b = stream.ReadByte()) >= 0)
                        {
                            frame.Add((byte)b);
                            if (frame.Count >= 4 && b == 0x0D && frame[frame.Count - 2] == 0xFE)
                            {
                                byte[] reply = Wrap(Answer(Unwrap(frame)));
                                stream.Write(reply, 0, reply.Length);
                                frame.Clear();
                            }
                        }
                    }
                }
            }
            catch (SocketException) { }       // Stop() ends the listener
            catch (ObjectDisposedException) { }
        }

        private byte[] Answer(byte[] data)
        {
            switch (data[0])
            {
                case 0x17:
                    byte[] states = new byte[17];
                    states[0] = 0x17;
                    Array.Copy(Outputs, 0, states, 1, 16);
                    return states;
                case 0x88:
                case 0x89:
                    Change(Outputs, data, data[0] == 0x88, "outputs", data[0] == 0x88 ? "on" : "off");
                    return new byte[] { 0xEF, 0x00 };
                case 0x80:
                case 0x84:
                    Change(Partitions, data, data[0] == 0x80, "partitions", data[0] == 0x80 ? "armed" : "disarmed");
                    return new byte[] { 0xEF, 0x00 };
                default:
                    return new byte[] { 0xEF, 0xFF };
            }
        }

        // The mask follows the command byte and the 8-byte user code.
        private void Change(byte[] states, byte[] data, bool set, string what, string how)
        {
            List<int> numbers = new List<int>();
            for (int i = 0; i < states.Length * 8; i++)
            {
                byte bit = (byte)(1 << (i % 8));
                if ((data[9 + i / 8] & bit) == 0) continue;
                states[i / 8] = (byte)(set ? states[i / 8] | bit : states[i / 8] & ~bit);
                numbers.Add(i + 1);
            }
            Console.WriteLine(what + " " + string.Join(", ", numbers) + " " + how);
        }

        // FE FE, data with FE F0 for each FE, CRC -> the data alone
        private static byte[] Unwrap(List<byte> frame)
        {
            List<byte> data = new List<byte>();
            for (int i = 2; i < frame.Count - 2; i++)
            {
                data.Add(frame[i]);
                if (frame[i] == 0xFE) i++;
            }
            data.RemoveRange(data.Count - 2, 2);
            return data.ToArray();
        }

        private static byte[] Wrap(byte[] data)
        {
            List<byte> frame = new List<byte> { 0xFE, 0xFE };
            List<byte> body = new List<byte>(data);
            body.AddRange(SatelEthm.calculate_crc(data));
            foreach (byte b in body)
            {
                frame.Add(b);
                if (b == 0xFE) frame.Add(0xF0);
            }
            frame.Add(0xFE);
            frame.Add(0x0D);
            return frame.ToArray();
        }
    }
}
