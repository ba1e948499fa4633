/*
 * Opens an extra connection per client that the server uses to push results without a request.
 * After connecting, it writes the client id obtained by the requester, then starts a background
 * thread. That thread reads length-prefixed messages and passes each one to
 * SocketClient.InvokeAsyncResultHandler. The thread ends when Stop sets the flag and closes the
 * socket, or when a read fails.
 */
using System;
using System.Net.Sockets;
using System.IO;
using System.Threading;

using TeltaTix.Common.Logging;
using TeltaTix.OtxDiagManager.Common;

namespace TeltaTix.OtxDiagManager.Client
{
    internal class SocketResponder
    {
        private TcpClient tcpClient;
        private BinaryReader reader;
        private BinaryWriter writer;
        private SocketClient client;
        /// <summary>
        /// Read by the background thread, and written both by Stop and by that thread's error
        /// handler.
        /// </summary>
        private bool stopped;
        private Thread thread;
        public bool IsRunning => !stopped;
        private static EmotiveLog tracer = EmotiveLogManager.GetTracer(typeof(SocketResponder));

        private SocketResponder()
        {
        }

        public static SocketResponder Create(string ipAddress, int port, int clientId, SocketClient client)
        {
            // Connects to the same host and port as the requester; the first int written tells the
            // server the connection's role: -1 for a requester, the client id here.
            TcpClient tcpClient = new TcpClient(ipAddress, port);

            if (tcpClient.Connected)
            {
                tracer.Info($"Responder is listening to port {port}");
                Stream stream = tcpClient.GetStream();
                SocketResponder responder = new SocketResponder();
                responder.tcpClient = tcpClient;
                responder.tcpClient.NoDelay = true; // disable Nagle’s algorithm
                responder.reader = new BinaryReader(stream); // where we read comments from
                responder.writer = new BinaryWriter(stream); // where we write data back to
                responder.client = client;

                // We are sending clientId back so that the server(Socket Manager) could pair the clientId with the socket it receives here.
                responder.writer.Write(clientId);

                responder.Start();
                return responder;
            }
            else
                return null;
        }

        private void Service()
        {
            while (!stopped)
            {
                // Blocks until a whole message arrives and throws instead of returning when the
                // connection closes, which is how this loop is left.
                CommandDataPb cmd = Helper.ReadCommandData(reader);
                if (cmd != null)
                {
                    client.InvokeAsyncResultHandler(new Result(cmd));
                }
            }
        }

        private void Start()
        {
            stopped = false;

            // The outer loop re-enters Service only while not stopped and still connected; an
            // exception sets stopped, so the thread exits after the first failure.
            thread = new Thread(() =>
            {
                while (!stopped && tcpClient.Connected)
                {
                    try
                    {
                        Service();
                    }
                    catch (Exception ex)
                    {
                        tracer.Error(ex.Message);
                        // Closing the socket in Stop makes the blocked read throw and lands here.
                        stopped = true;
                    }
                }
            });

            // A new Thread is a foreground thread by default, so a running responder keeps the
            // process alive until its loop ends.
            thread.Start();
        }

        public void Stop()
        {
            try
            {
                stopped = true;
                // Closing unblocks the thread's pending read; any error from closing is ignored.
                tcpClient.Close();
                tcpClient = null;
            }
            catch
            {
            }
        }
    }
}
