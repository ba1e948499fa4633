using System;

using TeltaTix.Common.Logging;

namespace TeltaTix.OtxDiagManager.Client
{
    /// <summary>
    /// Enum that describes the type of Client we would like to create:
    /// 0: Socket
    /// 1: Raw
    /// 2: Pipe
    /// </summary>
    public enum ClientType
    {
        Socket,
        Raw,
        Pipe
    }

    /// <summary>
    /// Builds clients that connect to the Manager on the local loopback address only. Callers get
    /// null instead of an exception when construction fails.
    /// </summary>
    public static class ClientFactory
    {
        private const string IpAddress = "127.0.0.1";
        /// <summary>The port a Manager listens on unless it is set otherwise.</summary>
        private const UInt16 DefaultPort = 8888;
        private static EmotiveLog tracer = EmotiveLogManager.GetTracer(typeof(ClientFactory));

        /// <summary>
        /// Creates a client that uses Sockets to communicate with a Manager program.
        /// </summary>
        /// <param name="port">0 - Takes the default port number set in the Manager.</param> 
        /// <returns></returns>
        public static IClient CreateSocketClient(UInt16 port = 0)
        {
            tracer.StartMethod("CreateClient");
            IClient client = null;

            try
            {
                // The SocketClient constructor throws when the requester cannot connect. The catch
                // below logs that and leaves client null.
                client = new SocketClient(IpAddress, port == 0 ? DefaultPort : port);
            }
            catch (Exception ex)
            {
                tracer.Error(ex.Message, ex);
            }

            tracer.EndMethod();
            return client;
        }

        /// <summary>
        /// Always returns null, because no pipe client is built here.
        /// </summary>
        public static IClient CreatePipeClient(string pipeName)
        {
            tracer.StartMethod("CreateClient");

            tracer.EndMethod();
            return null;
        }
    }
}
