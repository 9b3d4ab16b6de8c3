// A small working replacement for the outside library Gimela.Net.Sockets, which no package
// registry serves in the version PCSet uses. It holds only the members that PCSet's form
// calls, written from those callers: a TCP server on IPv4 that accepts any number of clients,
// raises connect, disconnect and receive events on its own (background) threads, and sends
// bytes to a client found by its remote address.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Gimela.Net.Sockets
{
    public class AsyncTcpServer
    {
        private readonly TcpListener listener;
        private readonly List<TcpClient> clients = new List<TcpClient>();

        public AsyncTcpServer(int port)
        {
            listener = new TcpListener(IPAddress.Any, port);
            Encoding = Encoding.Default;
        }

        public Encoding Encoding { get; set; }

        public event EventHandler<TcpClientConnectedEventArgs> ClientConnected;
        public event EventHandler<TcpClientDisconnectedEventArgs> ClientDisconnected;
        public event EventHandler<TcpDatagramReceivedEventArgs<byte[]>> DatagramReceived;

        /// <summary>
        /// Listens on all IPv4 interfaces and accepts clients until the process ends.
        /// </summary>
        public void Start()
        {
            listener.Start();
            new Thread(AcceptLoop) { IsBackground = true }.Start();
        }

        public void Send(TcpClient client, byte[] datagram)
        {
            client.GetStream().Write(datagram, 0, datagram.Length);
        }

        /// <summary>
        /// The connected client whose remote address is ip, or null.
        /// </summary>
        public TcpClient GetClients(string ip)
        {
            lock (clients)
            {
                return clients.FirstOrDefault(c => ((IPEndPoint)c.Client.RemoteEndPoint).Address.ToString() == ip);
            }
        }

        /// <summary>
        /// Forgets the client first, so closing it raises no ClientDisconnected.
        /// </summary>
        public void stopClient(string ip)
        {
            TcpClient client;
            lock (clients)
            {
                client = GetClients(ip);
                clients.Remove(client);
            }
            if (client != null)
                client.Close();
        }

        private void AcceptLoop()
        {
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                lock (clients)
                {
                    clients.Add(client);
                }
                ClientConnected?.Invoke(this, new TcpClientConnectedEventArgs(client));
                new Thread(() => ReadLoop(client)) { IsBackground = true }.Start();
            }
        }

        /// <summary>
        /// Each read is handed on as one datagram; a closed or failed client is dropped once.
        /// </summary>
        private void ReadLoop(TcpClient client)
        {
            byte[] buffer = new byte[4096];
            try
            {
                NetworkStream stream = client.GetStream();
                int count;
                while ((count = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    DatagramReceived?.Invoke(this, new TcpDatagramReceivedEventArgs<byte[]>(client, buffer.Take(count).ToArray()));
                }
            }
            catch (Exception)
            {
            }
            bool known;
            lock (clients)
            {
                known = clients.Remove(client);
            }
            client.Close();
            if (known)
                ClientDisconnected?.Invoke(this, new TcpClientDisconnectedEventArgs(client));
        }
    }

    public class TcpClientConnectedEventArgs : EventArgs
    {
        public TcpClientConnectedEventArgs(TcpClient tcpClient)
        {
            TcpClient = tcpClient;
        }

        public TcpClient TcpClient { get; private set; }
    }

    public class TcpClientDisconnectedEventArgs : EventArgs
    {
        public TcpClientDisconnectedEventArgs(TcpClient tcpClient)
        {
            TcpClient = tcpClient;
        }

        public TcpClient TcpClient { get; private set; }
    }

    public class TcpDatagramReceivedEventArgs<T> : EventArgs
    {
        public TcpDatagramReceivedEventArgs(TcpClient tcpClient, T datagram)
        {
            TcpClient = tcpClient;
            Datagram = datagram;
        }

        public TcpClient TcpClient { get; private set; }
        public T Datagram { get; private set; }
    }
}
