/*
 * Frames command traffic over binary streams. SendData writes a serialized command through the
 * writer. ReadCommandData reads a 32-bit length prefix, then exactly that many bytes, and parses
 * them as a CommandDataPb. ReadData wraps the parsed data in a Result. The requester uses these
 * methods for its replies and each responder uses ReadCommandData for pushed messages.
 */
using System.IO;

namespace TeltaTix.OtxDiagManager.Client
{
    using Common;

    using TeltaTix.Common.Logging;

    internal class Helper
    {
        private static EmotiveLog tracer = EmotiveLogManager.GetTracer(typeof(Helper));

        /// <summary>
        /// Largest chunk asked for per Read call: a 20000-byte payload is read as 8192, 8192 and
        /// 3616 bytes when each read fills its buffer.
        /// </summary>
        private const int bufferSize = 8192;

        /// <summary>
        ///     The send data.
        /// </summary>
        /// <param name="writer">
        ///     The writer.
        /// </param>
        /// <param name="command">
        ///     The command.
        /// </param>
        /// <returns>
        ///     The <see cref="bool" />.
        /// </returns>
        public static bool SendData(BinaryWriter writer, Command command)
        {
            // Any exception from serializing or writing is swallowed and reported as false, so
            // SocketRequester.Execute skips reading and returns null.
            try
            {
                writer.Write(command.Serialize());
                return true;
            }
            catch
            {
            }

            return false;
        }

        public static CommandDataPb ReadCommandData(BinaryReader reader)
        {
            var bytesLength = reader.ReadInt32();
            using (var memory = new MemoryStream())
            {
                // Read may return fewer bytes than asked, so the loop repeats until the prefixed
                // length is used up; a zero or negative prefix skips the loop and parses an empty
                // stream.
                while (bytesLength > 0)
                {
                    var bytes = new byte[bytesLength < bufferSize ? bytesLength : bufferSize];
                    var count = reader.Read(bytes, 0, bytes.Length);
                    if (count <= 0)
                    {
                        // A zero-byte read means the peer closed mid-message; this exception is
                        // what ends a responder's service loop.
                        throw new EndOfStreamException();
                    }

                    memory.Write(bytes, 0, count);
                    bytesLength -= count;
                }

                // Writing left the position at the end, so without rewinding the parser would see
                // no bytes.
                memory.Position = 0;
                return CommandDataPb.Parser.ParseFrom(memory);
            }
        }

        /// <summary>
        ///     The receive data.
        /// </summary>
        /// <param name="reader">
        ///     The reader.
        /// </param>
        /// <returns>
        ///     The <see cref="Result" />.
        /// </returns>
        public static Result ReadData(BinaryReader reader)
        {
            return new Result(ReadCommandData(reader));
        }
    }
}
