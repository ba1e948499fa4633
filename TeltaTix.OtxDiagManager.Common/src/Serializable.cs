/*
 * Pairs a protobuf message with its parser so the message can be written to a byte array and read
 * back from a stream. Each constructor either takes the message as given or parses it at once.
 * Deserialize later replaces it, and Serialize writes whatever Data holds at that moment.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using System.IO;

namespace TeltaTix.OtxDiagManager.Common
{
    public class Serializable<T> : ISerializable
        where T : IMessage<T>
    {
        private MessageParser<T> parser;
        private T data;

        /// <summary>
        /// Both protected constructors chain here, so the parser is set before the stream
        /// constructor calls Deserialize.
        /// </summary>
        private Serializable(MessageParser<T> parser)
        {
            this.parser = parser;
        }

        protected Serializable(MessageParser<T> parser, T data)
            : this(parser)
        {
            this.data = data;
        }

        protected Serializable(MessageParser<T> parser, Stream stream)
            : this(parser)
        {
            Deserialize(stream);
        }

        public T Data
        {
            get { return data; }
        }

        public byte[] Serialize()
        {
            using (var stream = new MemoryStream())
            {
                data.WriteTo(stream);
                return stream.ToArray();
            }
        }

        public void Deserialize(Stream stream)
        {
            data = parser.ParseFrom(stream);
        }
    }
}
