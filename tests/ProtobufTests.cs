/*
 * Checks that every generated protobuf file descriptor in CommandDataPb's assembly loads, and that
 * each of its top-level message types survives a binary round trip. Fill builds a message by
 * reflection with non-default singular fields, so serialization really writes them. Each message
 * is then parsed back and compared by value.
 */
using System;
using System.Linq;

using Google.Protobuf;
using Google.Protobuf.Reflection;
using Xunit;

using TeltaTix.OtxDiagManager.Common;

namespace TeltaTix.OtxDiagManager.Tests
{
    public class ProtobufTests
    {
        /// <summary>Sets every singular field of a message to a value that is not its default.</summary>
        private static IMessage Fill(MessageDescriptor descriptor, int depth)
        {
            // Creates an instance through the descriptor's CLR type using its parameterless
            // constructor.
            var message = (IMessage)Activator.CreateInstance(descriptor.ClrType);
            // Repeated and map fields are skipped and stay empty.
            foreach (var field in descriptor.Fields.InDeclarationOrder().Where(f => !f.IsRepeated && !f.IsMap))
            {
                // The last enum value differs from the zero default whenever an enum has more than
                // one value. Message fields nest until depth 2: Fill(d, 0) fills at depth 1, which
                // fills at depth 2, where message fields stay unset, stopping recursion on
                // self-referencing types. Other field types also map to null and keep their
                // default.
                object value = field.FieldType switch
                {
                    FieldType.String => "text",
                    FieldType.Bytes => ByteString.CopyFrom(1, 2, 3),
                    FieldType.Bool => true,
                    FieldType.Double => 1.5,
                    FieldType.Float => 2.5f,
                    FieldType.Int32 => 7,
                    FieldType.UInt32 => 8u,
                    FieldType.Int64 => 9L,
                    FieldType.UInt64 => 10ul,
                    FieldType.Enum => field.EnumType.Values.Last().Number,
                    FieldType.Message when depth < 2 => Fill(field.MessageType, depth + 1),
                    _ => null
                };
                // For oneof members each set replaces the previous one, so only the last member in
                // declaration order stays set.
                if (value != null) field.Accessor.SetValue(message, value);
            }
            return message;
        }

        [Fact]
        public void EveryDescriptorLoadsAndItsMessagesRoundTrip()
        {
            // Generated reflection classes are found by the Reflection name suffix plus a static
            // Descriptor property.
            var reflections = typeof(CommandDataPb).Assembly.GetTypes()
                .Where(t => t.Name.EndsWith("Reflection") && t.GetProperty("Descriptor") != null).ToList();
            Assert.NotEmpty(reflections);
            foreach (var reflection in reflections)
            {
                var file = (FileDescriptor)reflection.GetProperty("Descriptor").GetValue(null);
                foreach (var descriptor in file.MessageTypes)
                {
                    var message = Fill(descriptor, 0);
                    Assert.Same(descriptor, message.Descriptor);
                    var copy = descriptor.Parser.ParseFrom(message.ToByteArray());
                    // Equality here is protobuf's field-by-field value equality, not reference
                    // equality.
                    Assert.Equal(message, copy);
                }
            }
        }
    }
}
