/*
 * Checks the socket client against the manager shared through ManagerFixture: probing whether a
 * port is alive, naming a client, sending a refused license key and connecting on the default
 * port. ServeOnce stands in for the manager with a one-shot TCP listener. It takes the client's
 * handshake and command, then answers with chosen bytes in timed pieces. The last test uses it to
 * show that a reply frame split across several reads is put back together whole, and that a frame
 * cut short by a closed stream raises EndOfStreamException.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;

using Google.Protobuf;
using Xunit;

using TeltaTix.OtxDiagManager.Client;
using TeltaTix.OtxDiagManager.Common;
using TeltaTix.OtxDiagManager.SystemApi;

namespace TeltaTix.OtxDiagManager.Tests
{
    public class ConnectTests : IClassFixture<ManagerFixture>
    {
        private readonly ManagerFixture fixture;

        public ConnectTests(ManagerFixture fixture)
        {
            this.fixture = fixture;
        }

        [Fact]
        public void IsAliveAnswersWhetherAManagerListens()
        {
            Assert.True(Util.IsAlive(fixture.Port));

            // Port 0 lets the OS pick a free loopback port; stopping the listener releases it, so
            // the probe below finds nothing listening there.
            var unused = new TcpListener(IPAddress.Loopback, 0);
            unused.Start();
            var port = (ushort)((IPEndPoint)unused.LocalEndpoint).Port;
            unused.Stop();
            Assert.False(Util.IsAlive(port));
        }

        [Fact]
        public void SetClientNameReachesTheManager()
        {
            var client = ClientFactory.CreateSocketClient(fixture.Port);
            try
            {
                Util.SetClientName(client, "bench 7");
                // The name is looked up in the fixture manager's own record of connected clients,
                // so the call must have reached the manager before SetClientName returned.
                Assert.Contains("bench 7", fixture.Manager.ClientNames.Values);
            }
            finally
            {
                client.Stop();
            }
        }

        [Fact]
        public void PortZeroTakesTheManagersDefaultPort()
        {
            // The manager listens on 8888 because the CreateSocketClient call below passes no port
            // and must still connect.
            var manager = new TeltaTix.OtxDiagManager.StandIn.StandInManager(8888);
            manager.Start();
            try
            {
                var client = ClientFactory.CreateSocketClient();
                Assert.NotNull(client);
                client.Stop();
            }
            finally
            {
                // Stopping in finally frees port 8888 even when an assertion fails.
                manager.Stop();
            }
        }

        [Fact]
        public void SetLicenseKeyIsRefusedWithoutThrowing()
        {
            var client = ClientFactory.CreateSocketClient(fixture.Port);
            try
            {
                Util.SetLicenseKey(client, "ANY-KEY");
                // The refusal is swallowed; the client stays usable.
                Util.SetClientName(client, "after key");
                Assert.Contains("after key", fixture.Manager.ClientNames.Values);
            }
            finally
            {
                client.Stop();
            }
        }

        /// <summary>A one-shot Manager that answers the handshake and then sends the given bytes.</summary>
        private static ushort ServeOnce(byte[] reply, int pieces, bool close)
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Task.Run(() =>
            {
                using (var socket = listener.AcceptTcpClient())
                {
                    var stream = socket.GetStream();
                    var reader = new BinaryReader(stream);
                    // Reads the client's opening 4-byte integer and answers with an integer of its
                    // own. It then drains one read of up to 256 bytes as the command, whose
                    // contents are never checked.
                    reader.ReadInt32();
                    new BinaryWriter(stream).Write(42);
                    stream.Read(new byte[256], 0, 256);
                    // Ceiling division gives the chunk size: 10 bytes in 3 pieces gives size 4 and
                    // writes of 4, 4 and 2 bytes. The pause after each flush makes the client
                    // receive the frame in separate reads.
                    int size = (reply.Length + pieces - 1) / pieces;
                    for (int offset = 0; offset < reply.Length; offset += size)
                    {
                        stream.Write(reply, offset, Math.Min(size, reply.Length - offset));
                        stream.Flush();
                        Thread.Sleep(30);
                    }
                    // When close is false the server blocks on one more read, which keeps the
                    // connection open until the client writes or disconnects. When close is true
                    // the socket is disposed at once, so the client meets end of stream.
                    if (!close) reader.ReadInt32();
                }
                listener.Stop();
            });
            // The port is read after Start, so the caller can connect while the accept waits on
            // the task.
            return (ushort)((IPEndPoint)listener.LocalEndpoint).Port;
        }

        [Fact]
        public void ReplyFrameIsReadWholeOrThrowsWhenTheStreamCloses()
        {
            var data = new CommandDataPb { CommandType = CommandTypesPb.GetDiagRuntimeSystemVersion, Parameters = new ParameterContainerPb() };
            data.Parameters.Parameters[1] = new ParameterValuePb { StringValue = new string('v', 20000) };
            var body = data.ToByteArray();
            // The frame is a 4-byte length from BitConverter followed by the serialized body. The
            // 20000-character string makes the body long enough to arrive in several pieces.
            var frame = BitConverter.GetBytes(body.Length).Concat(body).ToArray();

            var command = new Command();
            command.Data.CommandType = CommandTypesPb.GetDiagRuntimeSystemVersion;

            var client = ClientFactory.CreateSocketClient(ServeOnce(frame, 5, false));
            var result = client.Execute(command);
            client.Stop();
            Assert.Equal(20000, result.Data.Parameters.Parameters[1].StringValue.Length);

            // Only the first half of the frame is sent, in one piece, before the server closes, so
            // the client's read runs out of data partway through the frame.
            client = ClientFactory.CreateSocketClient(ServeOnce(frame.Take(frame.Length / 2).ToArray(), 1, true));
            Assert.Throws<EndOfStreamException>(() => client.Execute(command));
            client.Stop();
        }
    }
}
