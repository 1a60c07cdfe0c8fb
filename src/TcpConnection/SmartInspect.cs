/*
 * Wraps a TCP socket to one host and port, with separate connect, stream, timeout and disconnect
 * steps. The constructor resolves the host, builds the endpoint, creates the socket and applies a
 * 30000 ms send and receive timeout, so `Connect` must run before `GetStream` is used.
 * `Disconnect` and `Dispose` both end in closing that one socket. A generic two-argument delegate
 * and a set of string constants for serialized node kinds sit alongside.
 */
using System;
using System.Net;
using System.Net.Sockets;
using Gurock.SmartInspect;

namespace TcpConnection
{
	internal class TcpSocketClient : IDisposable
	{
        // Private members
        private const string INVALID_PORT_ARG = "Invalid port argument";
        private const string INVALID_TIMEOUT_ARG = "Invalid timeout argument";
                
        private IPEndPoint mDestIP;                 // End point to the destination
        private Socket mSocket;                     // Socket for the data transfer
        private int mTimeout;                       // Timeout for sending and retrieving data

        public TcpSocketClient(string host, int port)
        {
            if (host == null)
                throw new System.ArgumentNullException("host");

            // Only negative ports are rejected here; the upper bound is left to the `IPEndPoint`
            // constructor.
            if (port < 0)
                throw new System.ArgumentException(INVALID_PORT_ARG);

            // Translate host to an IP address
            IPAddress destIP = TranslateHostAddress(host);

            this.mDestIP = new IPEndPoint(destIP, port);     // Create an IPEndPoint object with the destination address and port

            // Now create the socket
            this.mSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, 
                ProtocolType.Tcp);
            this.mSocket.SetSocketOption(SocketOptionLevel.Tcp, SocketOptionName.NoDelay, 1);

            this.SetTimeout(30000);
        }

        /// <summary>
        /// A literal IP string is returned as parsed. Otherwise DNS is queried and the loop keeps
        /// overwriting `address`, so the last IPv4 entry wins: for a list of one IPv6 and two IPv4
        /// addresses, the second IPv4 address is returned. If no IPv4 entry exists, the result is
        /// null.
        /// </summary>
        private IPAddress TranslateHostAddress(string host)
        {
            IPAddress address = null;
            IPAddress[] addresses = null;

            if (!IPAddress.TryParse(host, out address))
            {
                IPHostEntry hostEntry = Dns.GetHostEntry(host);
                addresses = hostEntry.AddressList;
            }

            if (address == null && addresses != null)
			{
                for (int i = 0; i < addresses.Length; i++)
                {
                    if (addresses[i].AddressFamily == AddressFamily.InterNetwork)
                    {
                        address = addresses[i];
                    }
                }
			}

            return address;
        }

        /// <summary>
        /// Waits at most `timeout` milliseconds for the connect to finish. `EndConnect` then
        /// rethrows any socket error from the attempt, while an unfinished attempt raises a
        /// `SmartInspectException`.
        /// </summary>
        public void Connect(int timeout)
        {
            if (timeout < 0)
                throw new System.ArgumentException(INVALID_TIMEOUT_ARG);
            
            IAsyncResult result = this.mSocket.BeginConnect(this.mDestIP, null, this.mSocket);

            result.AsyncWaitHandle.WaitOne(timeout, false);

            if (result.IsCompleted)
            {
                this.mSocket.EndConnect(result);
            }
            else
            {
                throw new SmartInspectException("The connection attempt failed, " + 
                    "because the specified timeout has been reached.");
            }
        }

        public bool IsConnected()
        {
            return this.mSocket.Connected;
        }

        /// <summary>
        /// Shutdown is only tried on a connected socket, and the `finally` block closes the socket
        /// even if `Shutdown` throws.
        /// </summary>
        public void Disconnect()
        {
            try
            {
                if (this.IsConnected())
                    this.mSocket.Shutdown(SocketShutdown.Both);
            }
            finally
            {
                this.mSocket.Close();
            }
        }

        /// <summary>
        /// Each call wraps the same socket in a new stream. With this constructor, the stream does
        /// not own the socket, so closing the stream leaves the socket open.
        /// </summary>
        public NetworkStream GetStream()
        {
            return new NetworkStream(this.mSocket);
        }
               
        public int Timeout()
        {
            return this.mTimeout;
        }

        /// <summary>
        /// Negative values are ignored silently, which leaves both socket options and `mTimeout`
        /// unchanged.
        /// </summary>
        public void SetTimeout(int value)
        {
            if (value >= 0)
            {
                this.mSocket.SetSocketOption(SocketOptionLevel.Socket, 
                    SocketOptionName.SendTimeout, value);
                this.mSocket.SetSocketOption(SocketOptionLevel.Socket, 
                    SocketOptionName.ReceiveTimeout, value);

                this.mTimeout = value;
            }
        }

        /// <summary>
        /// With `disposing` false nothing happens, because only managed cleanup is done here.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.Disconnect();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }
	}
}
namespace Delegates
{
	/// <summary>
	/// Takes two inputs and returns one result. The inputs are contravariant and the result is
	/// covariant, so a delegate with wider argument types or a narrower return type can be
	/// assigned.
	/// </summary>
	internal delegate T 
ResolverDelegate<in TA0, in TA1, out T>(TA0 arg0, TA1 arg1);
}
namespace SerializationTags
{
    /// <summary>
    /// String labels that name each kind of node in the serialized form.
    /// </summary>
    internal static class NodeKinds
    {
        public const string CollectionKind = "Collection";
        public const string ComplexKind = "Complex";
        public const string ComplexReferenceKind = "ComplexReference";
        public const string ReferenceKind = "Reference";
        public const string DictionaryKind = "Dictionary";
        public const string MultiArrayKind = "MultiArray";
        public const string NullKind = "Null";
        public const string SimpleKind = "Simple";
        public const string SingleArrayKind = "SingleArray";
    }
}
