using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace PCSet.Tests
{
    /// <summary>
    /// Plays one monitor over TCP for the tests: answers inquiries from its blocks, writes sets over
    /// them, confirms sets, resets and identifies, sends a heartbeat every 3 s, and records every
    /// frame the form sends it.
    /// </summary>
    public sealed class FakeMonitor : IDisposable
    {
        public readonly string Address;
        public readonly Dictionary<byte, byte[]> Blocks;
        public volatile bool Silent;
        readonly TcpClient client;
        readonly NetworkStream stream;
        readonly BlockingCollection<byte[]> frames = new BlockingCollection<byte[]>();
        readonly Timer heartbeat;

        public FakeMonitor(string address, Dictionary<byte, byte[]> blocks)
        {
            Address = address;
            Blocks = blocks;
            client = new TcpClient(new IPEndPoint(IPAddress.Parse(address), 0));
            client.Connect(IPAddress.Loopback, 1400);
            stream = client.GetStream();
            new Thread(ReadLoop) { IsBackground = true }.Start();
            heartbeat = new Timer(_ => Heartbeat(), null, 3000, 3000);
        }

        /// <summary>A frame as the form's protocol has it, with the checksum mod 256.</summary>
        public static byte[] Frame(byte afn, byte fn, params byte[] payload)
        {
            List<byte> f = new List<byte> { 0x55, 0xFA, (byte)(payload.Length + 5), (byte)((payload.Length + 5) >> 8), 0x01, 0x00, afn, 0x10, fn };
            f.AddRange(payload);
            f.Add((byte)f.Skip(4).Sum(b => b));
            f.Add(0xDD);
            return f.ToArray();
        }

        public void Heartbeat()
        {
            Send(Frame(0x02, 0x00));
        }

        public void Send(byte[] frame)
        {
            // The form takes each read as one frame, so frames are kept apart.
            lock (stream)
            {
                stream.Write(frame, 0, frame.Length);
                Thread.Sleep(30);
            }
        }

        /// <summary>The next frame with this AFN and FN; frames before it are passed over.</summary>
        public byte[] Next(byte afn, byte fn, int timeout = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeout);
            byte[] f;
            while (frames.TryTake(out f, Math.Max(0, (int)(end - DateTime.Now).TotalMilliseconds)))
            {
                if (f[6] == afn && f[8] == fn)
                    return f;
            }
            throw new TimeoutException(Address + " got no frame AFN " + afn + " FN " + fn);
        }

        public bool Gets(byte afn, byte fn, int timeout)
        {
            try { Next(afn, fn, timeout); return true; }
            catch (TimeoutException) { return false; }
        }

        public void Drain()
        {
            byte[] f;
            while (frames.TryTake(out f)) { }
        }

        void ReadLoop()
        {
            List<byte> buffer = new List<byte>();
            byte[] chunk = new byte[4096];
            int n;
            try
            {
                while ((n = stream.Read(chunk, 0, chunk.Length)) > 0)
                {
                    buffer.AddRange(chunk.Take(n));
                    while (buffer.Count >= 4 && buffer.Count >= buffer[2] + (buffer[3] << 8) + 6)
                    {
                        int length = buffer[2] + (buffer[3] << 8) + 6;
                        byte[] f = buffer.Take(length).ToArray();
                        buffer.RemoveRange(0, length);
                        Answer(f);
                        frames.Add(f);
                    }
                }
            }
            catch (Exception) { }
        }

        void Answer(byte[] f)
        {
            byte afn = f[6], fn = f[8];
            if (Silent || afn == 0x00)
                return;
            if (afn == 0x03 && Blocks.ContainsKey(fn))
                Send(Frame(0x03, fn, Blocks[fn]));
            else if (afn == 0x04 || afn == 0x01)
            {
                if (afn == 0x04)
                {
                    // A set never changes picture byte 9, the capability mask.
                    byte mask = Blocks[0x0F][9];
                    Array.Copy(f, 9, Blocks[fn], 0, f.Length - 11);
                    Blocks[0x0F][9] = mask;
                }
                Send(Frame(0x00, 0x00));
            }
        }

        public void Dispose()
        {
            heartbeat.Dispose();
            client.Close();
        }
    }
}
