// Stand-in for the diag Manager server, which drives vehicle interfaces and ECUs and is not part of
// this project. It speaks the Manager's socket protocol on 127.0.0.1 and answers each command from
// the request and from a small in-memory vehicle (Vehicle.cs).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

using Google.Protobuf;

using TeltaTix.OtxDiagManager.Common;

namespace TeltaTix.OtxDiagManager.StandIn
{
    /// <summary>
    /// A command that fails; answered as Failed with the exception data in slot -1.
    /// </summary>
    public class ManagerException : Exception
    {
        public ExceptionTypesPb Type { get; }

        public ManagerException(ExceptionTypesPb type, string message) : base(message)
        {
            Type = type;
        }
    }

    /// <summary>
    /// One connected client: its requester, the responders that carry pushes, and its state.
    /// </summary>
    public class Session
    {
        private readonly List<Stream> responders = new List<Stream>();
        private readonly Queue<byte[]> pending = new Queue<byte[]>();

        public int ClientId { get; }
        public string Name { get; set; }

        public Session(int clientId)
        {
            ClientId = clientId;
        }

        internal void AddResponder(Stream stream)
        {
            lock (responders)
            {
                responders.Add(stream);
                Flush();
            }
        }

        /// <summary>
        /// Pushes a message on one responder of this client, never on its requester; until a
        /// responder has connected, pushes wait in order.
        /// </summary>
        internal void Push(CommandTypesPb type, IMessage message)
        {
            var data = new CommandDataPb { CommandType = type, Parameters = new ParameterContainerPb() };
            data.Parameters.Parameters[1] = StandInManager.Value(message);
            lock (responders)
            {
                pending.Enqueue(StandInManager.Frame(data));
                Flush();
            }
        }

        private void Flush()
        {
            while (pending.Count > 0 && responders.Count > 0)
            {
                try
                {
                    responders[0].Write(pending.Peek());
                    pending.Dequeue();
                }
                catch (Exception ex) when (ex is IOException || ex is ObjectDisposedException)
                {
                    responders.RemoveAt(0);
                }
            }
        }
    }

    public partial class StandInManager : IDisposable
    {
        private readonly TcpListener listener;
        private readonly Dictionary<int, Session> sessions = new Dictionary<int, Session>();
        private readonly List<TcpClient> connections = new List<TcpClient>();
        private readonly Dictionary<CommandTypesPb, Func<Session, CommandDataPb, ParameterValuePb>> handlers =
            new Dictionary<CommandTypesPb, Func<Session, CommandDataPb, ParameterValuePb>>();
        private int nextClientId;
        private volatile bool running;

        /// <summary>Port 0 takes a free port; see <see cref="Port"/> after Start.</summary>
        public StandInManager(int port = 0)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            handlers[CommandTypesPb.ClientDisconnect] = (s, c) =>
            {
                lock (sessions) sessions.Remove(s.ClientId);
                return null;
            };
            handlers[CommandTypesPb.SetClientName] = (s, c) =>
            {
                s.Name = c.Parameters.Parameters[1].StringValue;
                return null;
            };
            handlers[CommandTypesPb.CheckActivationKey] = (s, c) =>
                throw new ManagerException(ExceptionTypesPb.InvalidLicenseException, "The activation key is not valid.");
            RegisterNoneOtxDiag();
            RegisterDiagCom();
            RegisterBusMonitoring();
            RegisterComInterface();
            RegisterDiagConfiguration();
            RegisterEcuConfiguration();
            RegisterJob();
            RegisterDiagDataBrowsing();
            RegisterFlash();
        }

        /// <summary>Each area of commands registers its handlers in its own file.</summary>
        partial void RegisterNoneOtxDiag();
        partial void RegisterDiagCom();
        partial void RegisterBusMonitoring();
        partial void RegisterComInterface();
        partial void RegisterDiagConfiguration();
        partial void RegisterEcuConfiguration();
        partial void RegisterJob();
        partial void RegisterDiagDataBrowsing();
        partial void RegisterFlash();

        public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

        /// <summary>The names that clients have given themselves, by client id.</summary>
        public IDictionary<int, string> ClientNames
        {
            get { lock (sessions) return sessions.Values.ToDictionary(s => s.ClientId, s => s.Name); }
        }

        public void Start()
        {
            listener.Start();
            running = true;
            new Thread(Accept) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            running = false;
            listener.Stop();
            lock (connections)
            {
                foreach (var c in connections) c.Close();
                connections.Clear();
            }
        }

        public void Dispose()
        {
            Stop();
        }

        private void Accept()
        {
            while (running)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (SocketException)
                {
                    return;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                client.NoDelay = true;
                lock (connections) connections.Add(client);
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        private void Serve(TcpClient client)
        {
            try
            {
                var stream = client.GetStream();
                var reader = new BinaryReader(stream);
                int hello = reader.ReadInt32();
                if (hello != -1)
                {
                    // A responder: attach it to its client and never answer on it.
                    Session owner;
                    lock (sessions) sessions.TryGetValue(hello, out owner);
                    if (owner == null) client.Close();
                    else owner.AddResponder(stream);
                    return;
                }

                var session = new Session(Interlocked.Increment(ref nextClientId));
                lock (sessions) sessions[session.ClientId] = session;
                new BinaryWriter(stream).Write(session.ClientId);
                CommandDataPb command;
                while ((command = ReadCommand(client.Client, stream)) != null)
                {
                    var reply = Frame(Execute(session, command));
                    stream.Write(reply, 0, reply.Length);
                }
                lock (sessions) sessions.Remove(session.ClientId);
            }
            catch (IOException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
        }

        /// <summary>
        /// Answers one command: slot 1 carries the return value; a failure is Failed with the
        /// exception data in slot -1.
        /// </summary>
        public CommandDataPb Execute(Session session, CommandDataPb command)
        {
            var reply = new CommandDataPb
            {
                CommandId = command.CommandId,
                CommandType = command.CommandType,
                Parameters = new ParameterContainerPb()
            };
            try
            {
                if (!handlers.TryGetValue(command.CommandType, out var handler))
                {
                    throw new ManagerException(ExceptionTypesPb.NotImplementedException,
                        $"The stand-in Manager does not serve {command.CommandType}.");
                }
                ParameterValuePb value;
                // One command at a time: the handlers share the vehicle and its open objects.
                lock (handlers) value = handler(session, command);
                if (value != null) reply.Parameters.Parameters[1] = value;
            }
            catch (Exception ex)
            {
                // A request the stand-in cannot read fails like any other command.
                var type = (ex as ManagerException)?.Type ?? ExceptionTypesPb.UnknownException;
                reply.ResultCode = ResultCodesPb.Failed;
                reply.Parameters.Parameters[-1] = new ParameterValuePb
                {
                    ExceptionValue = new ExceptionDataPb { ErrorCode = (int)type, ExceptionType = type, Message = ex.Message }
                };
            }
            return reply;
        }

        /// <summary>A reply: little-endian int32 length, then the message.</summary>
        internal static byte[] Frame(CommandDataPb data)
        {
            var body = data.ToByteArray();
            var frame = new byte[body.Length + 4];
            BitConverter.TryWriteBytes(frame.AsSpan(0, 4), body.Length);
            body.CopyTo(frame, 4);
            return frame;
        }

        /// <summary>
        /// Commands arrive without a length prefix. Bytes are gathered until they end on a field
        /// boundary: after the parameter container the command is whole; after another field more
        /// may follow, so a short pause decides.
        /// </summary>
        internal static CommandDataPb ReadCommand(Socket socket, Stream stream)
        {
            var buffer = new MemoryStream();
            var chunk = new byte[8192];
            while (true)
            {
                int count = stream.Read(chunk, 0, chunk.Length);
                if (count <= 0)
                {
                    return buffer.Length > 0 ? CommandDataPb.Parser.ParseFrom(buffer.ToArray()) : null;
                }
                buffer.Write(chunk, 0, count);
                int lastField = LastWholeField(buffer.GetBuffer(), (int)buffer.Length);
                if (lastField == CommandDataPb.ParametersFieldNumber ||
                    (lastField > 0 && !(socket.Poll(50000, SelectMode.SelectRead) && socket.Available > 0)))
                {
                    return CommandDataPb.Parser.ParseFrom(buffer.ToArray());
                }
            }
        }

        /// <summary>Number of the last field when the bytes end on a field boundary, else 0.</summary>
        private static int LastWholeField(byte[] bytes, int length)
        {
            int pos = 0, field = 0;
            while (pos < length)
            {
                if (!ReadVarint(bytes, length, ref pos, out ulong tag)) return 0;
                field = (int)(tag >> 3);
                switch ((int)(tag & 7))
                {
                    case 0:
                        if (!ReadVarint(bytes, length, ref pos, out _)) return 0;
                        break;
                    case 1:
                        pos += 8;
                        break;
                    case 2:
                        if (!ReadVarint(bytes, length, ref pos, out ulong size)) return 0;
                        pos += (int)size;
                        break;
                    case 5:
                        pos += 4;
                        break;
                    default:
                        return 0;
                }
            }
            return pos == length ? field : 0;
        }

        private static bool ReadVarint(byte[] bytes, int length, ref int pos, out ulong value)
        {
            value = 0;
            for (int shift = 0; pos < length && shift < 64; shift += 7)
            {
                byte b = bytes[pos++];
                value |= (ulong)(b & 0x7F) << shift;
                if (b < 0x80) return true;
            }
            return false;
        }

        /// <summary>Serves a command whose answer needs only its request message.</summary>
        private void Serve<T>(CommandTypesPb type, MessageParser<T> parser, Func<T, ParameterValuePb> answer) where T : IMessage<T>
        {
            handlers[type] = (s, c) => answer(Request(c, parser));
        }

        #region Values

        internal static T Request<T>(CommandDataPb command, MessageParser<T> parser) where T : IMessage<T>
        {
            return parser.ParseFrom(command.Parameters.Parameters[1].ByteValue);
        }

        internal static ParameterValuePb Value(string value) => new ParameterValuePb { StringValue = value };

        internal static ParameterValuePb Value(bool value) => new ParameterValuePb { BoolValue = value };

        internal static ParameterValuePb Value(int value) => new ParameterValuePb { IntValue = value };

        internal static ParameterValuePb Value(IMessage value) => new ParameterValuePb { ByteValue = value.ToByteString() };

        internal static ParameterValuePb List(IEnumerable<ParameterValuePb> values)
        {
            var list = new ListParameterValuePb();
            list.Values.AddRange(values);
            return new ParameterValuePb { ListValue = list };
        }

        internal static ParameterValuePb List(IEnumerable<string> values) => List(values.Select(Value));

        #endregion
    }
}
