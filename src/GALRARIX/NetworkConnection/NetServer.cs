using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace GALRARIX.NetworkConnection
{
    /// <summary>
    /// A TCP listener that reports each client's connection, the text it sends (UTF-8) and its
    /// disconnection. Every client is read on a thread of its own, but the events are raised one
    /// at a time, so a handler never runs beside another.
    /// </summary>
    internal class NetServer
    {
        public delegate void ClientConnectedEventHandler(ref TcpClient NewClient);
        public delegate void DataReceivedEventHandler(ref TcpClient Client, string Message);
        public delegate void ClientDisconnectedEventHandler(ref TcpClient OldClient);

        public event ClientConnectedEventHandler ClientConnected;
        public event DataReceivedEventHandler DataReceived;
        public event ClientDisconnectedEventHandler ClientDisconnected;

        private readonly object m_oEventLock = new object();
        private readonly List<TcpClient> m_oClients = new List<TcpClient>();
        private TcpListener m_oListener;

        /// <summary>
        /// Listens on the endpoint (port 0: a free port) and returns the endpoint it is bound to.
        /// </summary>
        public IPEndPoint Start(ref IPEndPoint Endpoint)
        {
            m_oListener = new TcpListener(Endpoint);
            m_oListener.Start();
            TcpListener listener = m_oListener;
            new Thread(() => AcceptClients(listener)) { IsBackground = true }.Start();
            return (IPEndPoint)m_oListener.LocalEndpoint;
        }

        private void AcceptClients(TcpListener Listener)
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = Listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return; // the listener was stopped
                }
                lock (m_oClients)
                    m_oClients.Add(client);
                new Thread(() => ReadClient(client)) { IsBackground = true }.Start();
            }
        }

        private void ReadClient(TcpClient Client)
        {
            lock (m_oEventLock)
                ClientConnected?.Invoke(ref Client);
            Decoder decoder = Encoding.UTF8.GetDecoder();
            byte[] buffer = new byte[8192];
            char[] chars = new char[Encoding.UTF8.GetMaxCharCount(buffer.Length)];
            try
            {
                NetworkStream stream = Client.GetStream();
                int count;
                while ((count = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    int charCount = decoder.GetChars(buffer, 0, count, chars, 0);
                    lock (m_oEventLock)
                        DataReceived?.Invoke(ref Client, new string(chars, 0, charCount));
                }
            }
            catch (Exception)
            {
                // the client went away or was disconnected here
            }
            Forget(Client);
            lock (m_oEventLock)
                ClientDisconnected?.Invoke(ref Client);
        }

        private void Forget(TcpClient Client)
        {
            lock (m_oClients)
                m_oClients.Remove(Client);
            Client.Close();
        }

        public void SendData(ref TcpClient Client, ref string Data)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(Data);
            SendDataBytes(ref Client, ref bytes);
        }

        /// <summary>
        /// Null sends nothing.
        /// </summary>
        public void SendDataBytes(ref TcpClient Client, ref byte[] Data)
        {
            if (Data == null)
                return;
            Client.GetStream().Write(Data, 0, Data.Length);
        }

        public void DisconnectClient(ref TcpClient Client)
        {
            Forget(Client);
        }

        public void StopServer()
        {
            m_oListener?.Stop();
            TcpClient[] clients;
            lock (m_oClients)
                clients = m_oClients.ToArray();
            foreach (TcpClient client in clients)
                Forget(client);
        }
    }
}
