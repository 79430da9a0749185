/*
 * A TCP client connects to an IPv4 address within a time limit, sends a string encoded with the
 * platform default encoding, and reads the reply until a chunk ends in byte 3 or the peer closes.
 * Send and Recv act only after Connect has set the connected flag, and Close clears it. Proc runs
 * one full connect, send, receive and close cycle, while SendRecv reuses a connection that is
 * already open. Failures are written to the console and reported as false or an empty string.
 */
using System;
using System.Net;
using System.Net.Sockets;

namespace LordeVex
{
    class SocketNetwork
    {
        Socket m_socket;
        NetworkStream m_stream;

        string m_strIp = "";
        int m_iPort;
        int m_iTimeout;

        /// <summary>
        /// Set only when Connect completes; while it is false, Send returns false and Recv returns
        /// an empty string.
        /// </summary>
        bool m_bConnected;

        public SocketNetwork()
        {
        }

        /// <summary>
        /// The timeout in milliseconds limits connecting as well as each send and receive call.
        /// </summary>
        public SocketNetwork(string strIp, int iPort, int iTimeout = 1000)
        {
            m_strIp = strIp;
            m_iPort = iPort;
            m_iTimeout = iTimeout;
        }

        public void SetAddress(string strIp, int iPort, int iTimeout)
        {
            m_strIp = strIp;
            m_iPort = iPort;
            m_iTimeout = iTimeout;
        }

        public bool Connect()
        {
            try
            {
                // Parse accepts only a literal address, not a host name, and a malformed string
                // throws into the catch below.
                IPAddress ip = IPAddress.Parse(m_strIp);

                m_socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

                IAsyncResult result = m_socket.BeginConnect(new IPEndPoint(ip, m_iPort), null, null);

                // If the connect does not finish within m_iTimeout milliseconds, the socket is
                // closed, this returns false and m_bConnected stays false.
                if (result.AsyncWaitHandle.WaitOne(m_iTimeout, true) == false)
                {
                    m_socket.Close();
                    return false;
                }

                // A Receive that passes this limit throws, and Recv then returns an empty string.
                m_socket.SendTimeout = m_iTimeout;
                m_socket.ReceiveTimeout = m_iTimeout;

                // The stream is only closed in Close; all data goes through m_socket directly.
                m_stream = new NetworkStream(m_socket);
            }
            catch (Exception e)
            {
                Console.WriteLine("[ERROR] Socket Connect : " + e.Message);
                if (m_socket != null)
                    m_socket.Close();
                return false;
            }

            m_bConnected = true;

            return true;
        }

        public bool Send(string strSend)
        {
            if (m_bConnected)
            {
                try
                {
                    // Recv decodes with the same Encoding.Default, so the peer must use a matching
                    // encoding.
                    byte[] buffer = System.Text.Encoding.Default.GetBytes(strSend);
                    m_socket.Send(buffer);                    
                }
                catch (Exception e)
                {
                    Console.WriteLine("[ERROR] Socket Send : " + e.Message);
                    return false;
                }

                return true;
            }

            return false;
        }

        public string Recv()
        {
            string strRecv = "";

            if (m_bConnected)
            {
                try
                {
                    byte[] b = new byte[1024];
                    System.IO.MemoryStream stream = new System.IO.MemoryStream();
                    int iRecvLen;
                    // A reply may come in several pieces; they are read until one ends with ETX
                    // (char 3) or the host closes the connection.
                    do
                    {
                        // Receive returns 0 when the peer has closed, which ends the loop. Only
                        // the last byte of each chunk is checked, so an ETX in the middle of a
                        // chunk does not stop reading. The ETX byte stays in the returned string.
                        iRecvLen = m_socket.Receive(b, b.Length, SocketFlags.None);
                        stream.Write(b, 0, iRecvLen);
                    } while (iRecvLen > 0 && b[iRecvLen - 1] != 3);
                    strRecv = System.Text.Encoding.Default.GetString(stream.ToArray());
                }
                catch (Exception e)
                {
                    // strRecv is assigned only after the loop, so any data already read is dropped
                    // and an empty string is returned.
                    Console.WriteLine("[ERROR] Socket Recv : " + e.Message);
                }
            }

            return strRecv;
        }

        public bool Close()
        {
            if (m_bConnected)
            {
                try
                {
                    m_stream.Close();
                    m_socket.Shutdown(SocketShutdown.Both);
                    m_socket.Close();
                }
                catch (Exception e)
                {
                    Console.WriteLine("[ERROR] Socket Close : " + e.Message);
                    m_socket.Close();
                    m_bConnected = false;
                    return false;
                }
            }

			// This is also reached when no connection was open, so a second Close still returns
			// true.
			m_bConnected = false;
            return true;
        }

        public bool Proc(string strIp, int iPort, string strSend, ref string strRecv, int iTimeout = 1000)
        {
            SetAddress(strIp, iPort, iTimeout);

            if (!Connect())
            {
                return false;
            }

            // A failed send and an empty reply both close the connection and return false. For
            // example, if the peer closes without replying, Recv yields an empty string, strRecv
            // is set to that empty string, and Proc returns false.
            if (!Send(strSend))
            {
                Close();
                return false;
            }
            else if ((strRecv = Recv()) == "")
            {
                Close();
                return false;
            }

            if (!Close())
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Needs an earlier successful Connect and never closes the connection, so several calls
        /// can share it before a final Close.
        /// </summary>
        public bool SendRecv(string strSend, ref string strRecv)
        {
            if (!Send(strSend))
            {
                return false;
            }
            else if ((strRecv = Recv()) == "")
            {
                return false;
            }

            return true;
        }
        
    }
}
