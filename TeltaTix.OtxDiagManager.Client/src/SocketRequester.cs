/*
 * Holds the synchronous request channel. Create connects over TCP and performs the handshake that
 * yields the client id. Execute then sends one serialized command and blocks until the
 * length-prefixed reply is read. SocketClient passes the id to its responders so the server can
 * link them to this connection.
 */
using System.Net.Sockets;
using System.IO;

using TeltaTix.OtxDiagManager.Common;
using TeltaTix.Common.Logging;

namespace TeltaTix.OtxDiagManager.Client
{
    internal class SocketRequester
    {
        private TcpClient tcpClient;
        private BinaryReader reader;
        private BinaryWriter writer;
        private int clientId;
        private static EmotiveLog tracer = EmotiveLogManager.GetTracer(typeof(SocketRequester));
        public int ClientId => clientId;

        private SocketRequester()
        {
        }

        public static SocketRequester Create(string ipAddress, int port)
        {
            tracer.StartMethod("Create");
            // The constructor connects at once and throws if the host cannot be reached.
            TcpClient client = new TcpClient(ipAddress, port);

            if (client.Connected)
            {
                Stream stream = client.GetStream();
                SocketRequester requester = new SocketRequester();
                requester.tcpClient = client;
                // Commands are small request/reply messages; without this a short write could be
                // held back waiting for more data.
                requester.tcpClient.NoDelay = true; // disable Nagle’s algorithm
                requester.reader = new BinaryReader(stream); // where we read comments from
                requester.writer = new BinaryWriter(stream); // where we write data back to

                // 发送命令之前要先以int型值-1代表发送数据；然后服务器将会返回一个clientId
                requester.writer.Write(-1);
                // Blocks until the server answers the handshake.
                requester.clientId = requester.reader.ReadInt32();

                tracer.EndMethod();
                return requester;
            }
            else
            {
                tracer.EndMethod();
                return null;
            }
        }

        public Result Execute(Command command)
        {
            tracer.StartMethod("Execute");
            Result result = null;

            // A failed send yields null without reading, while a failed read throws out of
            // Execute.
            if (Helper.SendData(writer, command))
            {
                result = Helper.ReadData(reader);
            }
            tracer.EndMethod();
            return result;
        }

        public void Stop()
        {
            if (tcpClient != null)
            {
                try
                {
                    // Setting the field to null afterwards makes Connected report false and turns
                    // a second Stop into a no-op.
                    tcpClient.Close();
                    tcpClient = null;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// TcpClient.Connected reflects the last socket operation, so it can stay true after the
        /// server is gone until a read or write fails.
        /// </summary>
        public bool Connected => tcpClient != null ? tcpClient.Connected : false;
    }
}
