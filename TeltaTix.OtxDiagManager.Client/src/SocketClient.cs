/*
 * Combines one request connection with up to three responder connections to the same host and
 * port. The constructor opens the requester, which obtains a client id from the server. Commands
 * that start asynchronous work first open responders carrying that id, then go through the
 * requester synchronously. Responder threads hand each pushed message to InvokeAsyncResultHandler,
 * which passes it to every registered handler, and Stop closes the requester and every responder.
 */
using System;
using System.Collections.Generic;

using TeltaTix.OtxDiagManager.Common;
using TeltaTix.Common.Logging;

namespace TeltaTix.OtxDiagManager.Client
{
    /// <summary>
    /// Invoked on a responder's background thread, not on the thread that called Execute.
    /// </summary>
    public delegate void AsyncResultHandler(Result result);

    internal class SocketClient : IClient
    {
        public bool Connected
        {
            get
            {
                // Counts as connected while the requester is; responders open only for async
                // commands.
                if (requester != null)
                {
                    return requester.Connected;
                }
                return false;
            }
        }
        private string ipAddress = null;
        private int port;
        private SocketRequester requester;
        private List<SocketResponder> responders;
        private AsyncResultHandler asyncResultHandler;
        object obj4Lock = new object();
        /// <summary>
        /// Responders are topped up to this count instead of being added per command, so later
        /// async commands reuse the existing ones.
        /// </summary>
        private const int MaxResponderCount = 3;
        private static EmotiveLog tracer = EmotiveLogManager.GetTracer(typeof(SocketClient));

        public SocketClient(string ipAddress, int port)
        {
            this.ipAddress = ipAddress;
            this.port = port;

            // The TcpClient constructor inside Create throws if the connection is refused, and
            // ClientFactory catches that and returns null.
            SocketRequester tmpRequester = SocketRequester.Create(ipAddress, port);

            if (tmpRequester != null)
            {
                requester = tmpRequester;
                responders = new List<SocketResponder>();
            }
            else
            {
                // Also caught by ClientFactory, which then returns a null client.
                throw new InvalidOperationException("Couldn't create request or response!");
            }
        }

        public void Stop()
        {
            if (requester != null)
            {
                requester.Stop();
            }

            // Each responder's Stop closes its socket, which makes its thread's blocked read fail
            // and ends that thread.
            foreach (SocketResponder responder in responders)
            {
                responder.Stop();
            }
        }

        private void ConnectClientResponder()
        {
            int count = responders.Count;
            // Returns early once three responders exist, so only the first async command opens
            // connections.
            if (count >= MaxResponderCount || requester == null) return;

            lock (obj4Lock)
            {
                // Every responder writes this id first so the server can pair its socket with this
                // requester.
                int clientId = requester.ClientId;
                // Starts from the current count, so with one responder present only two more are
                // made; a null from Create leaves the list short.
                for (int i = count; i < MaxResponderCount; i++)
                {
                    SocketResponder tmp = SocketResponder.Create(ipAddress, port, clientId, this);
                    if (tmp != null) responders.Add(tmp);
                }
            }
        }

        private void CreateClientResponderIfNeeded(Command command)
        {
            CommandTypesPb commandType = command.Data.CommandType;
            // Only these three command types lead to pushed results, so other commands never open
            // responders.
            if ((commandType == CommandTypesPb.ExecuteDiagService) ||
                (commandType == CommandTypesPb.StartRepeatedExecution) ||
                (commandType == CommandTypesPb.StartBusMonitoring))
                ConnectClientResponder();
        }

        public Result Execute(Command command)
        {
            // Responders are opened before the request is sent, so they are in place when the
            // command starts.
            CreateClientResponderIfNeeded(command);
            return requester.Execute(command);
        }

        public void SetAsyncResultHandler(AsyncResultHandler handler)
        {
            // Bus monitoring and diag communication each register one; both receive every push.
            asyncResultHandler += handler;
        }

        /// <summary>
        /// With no handler registered, pushed results are dropped.
        /// </summary>
        public void InvokeAsyncResultHandler(Result result)
        {
            asyncResultHandler?.Invoke(result);
        }
    }
}
