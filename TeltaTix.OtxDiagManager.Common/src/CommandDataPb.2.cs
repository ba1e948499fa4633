/*
 * Holds one command record (an id, a command type, a name, an optional parameter container and a
 * result code) and converts it to and from the protobuf wire format. WriteTo and CalculateSize
 * walk the same five fields in field-number order and skip any field still at its default, so the
 * two must change together. MergeFrom(CodedInputStream) reads those tags back and keeps any other
 * tag in _unknownFields, which WriteTo later appends unchanged. The static Parser starts from an
 * empty instance and fills it through that stream merge. Equals, GetHashCode, the copy constructor
 * and MergeFrom(CommandDataPb) cover the same fields plus the unknown set.
 */
namespace TeltaTix.OtxDiagManager.Common
{
    using System;
    using System.Diagnostics;
    using global::Google.Protobuf;
    using global::Google.Protobuf.Collections;

    // message CommandDataPb
    public sealed class CommandDataPb : global::Google.Protobuf.IMessage<CommandDataPb>
    {
        #pragma warning disable 0169, 0649

        /// <summary>
        /// Field number for the "CommandId" field.
        /// </summary>
        public const int CommandIdFieldNumber = 1;

        /// <summary>
        /// Field number for the "CommandType" field.
        /// </summary>
        public const int CommandTypeFieldNumber = 2;

        /// <summary>
        /// Field number for the "CommandName" field.
        /// </summary>
        public const int CommandNameFieldNumber = 3;

        /// <summary>
        /// Field number for the "Parameters" field.
        /// </summary>
        public const int ParametersFieldNumber = 4;

        /// <summary>
        /// Field number for the "ResultCode" field.
        /// </summary>
        public const int ResultCodeFieldNumber = 5;

        /// <summary>
        /// The initial values below are the proto3 defaults: 0, UserCommand, empty string and
        /// Success. Every "skip if default" test in the file compares against exactly these, so
        /// changing one here without changing those tests would make a fresh message serialize
        /// non-empty.
        /// </summary>
        private int commandId_;
        private CommandTypesPb commandType_ = CommandTypesPb.UserCommand;
        private string commandName_ = "";
        private global::TeltaTix.OtxDiagManager.Common.ResultCodesPb resultCode_ = global::TeltaTix.OtxDiagManager.Common.ResultCodesPb.Success;

        #pragma warning restore 0169, 0649

        /// <summary>
        /// Parsing goes through the factory in _parser. It creates an empty instance and calls
        /// MergeFrom(CodedInputStream) on it, so the parse result depends only on the bytes read.
        /// </summary>
        [DebuggerNonUserCode]
        public static MessageParser<CommandDataPb> Parser { get { return _parser; } }
        [DebuggerNonUserCode]
        public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor
        {
            // Index 0 picks the first message type declared in CommandDataPbReflection's file
            // descriptor. JsonFormatter in ToString uses this descriptor to name the fields.
            get { return global::TeltaTix.OtxDiagManager.Common.CommandDataPbReflection.Descriptor.MessageTypes[0]; }
        }

        [DebuggerNonUserCode]
        global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [DebuggerNonUserCode]
        public CommandDataPb() {
        
        }

        [DebuggerNonUserCode]
        public CommandDataPb(CommandDataPb other) : this() {
            commandId_ = other.commandId_;
            commandType_ = other.commandType_;
            commandName_ = other.commandName_;
            // A deep copy of the nested container, so that a merge into the clone's Parameters
            // does not reach the source. A null stays null, which keeps "field absent" distinct
            // from "field present but empty".
            Parameters = other.parameters_ != null ? other.Parameters.Clone() : null;
            resultCode_ = other.resultCode_;
            // Unknown fields are copied too, so a cloned message re-serializes bytes it did not
            // understand.
            _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
        }

        [DebuggerNonUserCode]
        public CommandDataPb Clone() {
            return new CommandDataPb(this);
        }

        [DebuggerNonUserCode]
        public int CommandId {
            get { return commandId_; }
            set {
                commandId_ = value;
            }
        }

        [DebuggerNonUserCode]
        public global::TeltaTix.OtxDiagManager.Common.CommandTypesPb CommandType {
            get { return commandType_; }
            set {
                commandType_ = value;
            }
        }

        [DebuggerNonUserCode]
        public string CommandName {
            get { return commandName_; }
            set {
                // A null name throws ArgumentNullException. Code that wants "no name" must assign
                // the empty string, which is also what WriteTo treats as absent.
                commandName_ = ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        [DebuggerNonUserCode]
        public global::TeltaTix.OtxDiagManager.Common.ParameterContainerPb Parameters {
            get { return parameters_; }
            set {
                // Unlike CommandName, this accepts null, and null means the field is not written
                // at all.
                parameters_ = value;
            }
        }

        [DebuggerNonUserCode]
        public global::TeltaTix.OtxDiagManager.Common.ResultCodesPb ResultCode {
            get { return resultCode_; }
            set {
                resultCode_ = value;
            }
        }

        [DebuggerNonUserCode]
        public override bool Equals(object other) {
            return Equals(other as CommandDataPb);
        }

        [DebuggerNonUserCode]
        public bool Equals(CommandDataPb other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // Fields are compared directly, defaults included. This stays consistent with
            // GetHashCode, which only skips defaults, and equal values there add equal
            // contributions.
            if (CommandId != other.CommandId) return false;
            if (CommandType != other.CommandType) return false;
            if (CommandName != other.CommandName) return false;
            if (!object.Equals(Parameters, other.Parameters)) return false;
            if (ResultCode != other.ResultCode) return false;
            return object.Equals(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        public override int GetHashCode() {
            // Each non-default field is XORed into a seed of 1. A message with every field at its
            // default and no unknown fields therefore hashes to 1.
            int hash = 1;
            if (CommandId != 0) hash ^= CommandId.GetHashCode();
            if (CommandType != global::TeltaTix.OtxDiagManager.Common.CommandTypesPb.UserCommand) hash ^= CommandType.GetHashCode();
            if (CommandName.Length != 0) hash ^= CommandName.GetHashCode();
            if (parameters_ != null) hash ^= Parameters.GetHashCode();
            if (ResultCode != global::TeltaTix.OtxDiagManager.Common.ResultCodesPb.Success) hash ^= ResultCode.GetHashCode();
            if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [DebuggerNonUserCode]
        public override string ToString() {
            return JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        public void WriteTo(CodedOutputStream output) {
            // Tag byte = field number shifted left by 3, OR the wire type. For example, field 1 as
            // varint gives (1<<3)|0 = 8. CommandId = 5 writes the two bytes 08 05. A negative id
            // is sign-extended to a 10-byte varint.
            if (CommandId != 0) {
                output.WriteRawTag(8);
                output.WriteInt32(CommandId);
            }
            if (CommandType != global::TeltaTix.OtxDiagManager.Common.CommandTypesPb.UserCommand) {
                output.WriteRawTag(16);
                output.WriteEnum((int) CommandType);
            }
            if (CommandName.Length != 0) {
                // 26 = (3<<3)|2: wire type 2 is length-delimited, so the string is written as a
                // length prefix followed by its UTF-8 bytes.
                output.WriteRawTag(26);
                output.WriteString(CommandName);
            }
            if (parameters_ != null) {
                // 34 = (4<<3)|2. The nested container is length-prefixed, and an empty but
                // non-null container still writes its tag and a zero length.
                output.WriteRawTag(34);
                output.WriteMessage(Parameters);
            }
            if (ResultCode != global::TeltaTix.OtxDiagManager.Common.ResultCodesPb.Success) {
                output.WriteRawTag(40);
                output.WriteEnum((int) ResultCode);
            }
            if (_unknownFields != null) {
                _unknownFields.WriteTo(output);
            }
        }

        [DebuggerNonUserCode]
        public int CalculateSize() {
            int size = 0;
            if (CommandId != 0) {
                // The leading 1 counts the tag byte. Every field number here is below 16, so each
                // tag fits in a single varint byte.
                size += 1 + CodedOutputStream.ComputeInt32Size(CommandId);
            }
            if (CommandType != global::TeltaTix.OtxDiagManager.Common.CommandTypesPb.UserCommand) {
                size += 1 + CodedOutputStream.ComputeEnumSize((int) CommandType);
            }
            if (CommandName.Length != 0) {
                size += 1 + CodedOutputStream.ComputeStringSize(CommandName);
            }
            if (parameters_ != null) {
                size += 1 + CodedOutputStream.ComputeMessageSize(Parameters);
            }
            if (ResultCode != global::TeltaTix.OtxDiagManager.Common.ResultCodesPb.Success) {
                size += 1 + CodedOutputStream.ComputeEnumSize((int) ResultCode);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(CommandDataPb other) {
            if (other == null) {
                return;
            }
            // Only non-default values overwrite. A merge can never reset a field back to 0,
            // UserCommand, empty or Success; to do that, assign the property directly.
            if (other.CommandId != 0) {
                CommandId = other.CommandId;
            }
            if (other.CommandType != global::TeltaTix.OtxDiagManager.Common.CommandTypesPb.UserCommand) {
                CommandType = other.CommandType;
            }
            if (other.CommandName.Length != 0) {
                CommandName = other.CommandName;
            }
            if (other.parameters_ != null) {
                // The nested message is merged field by field rather than replaced. If this side
                // had no container, an empty one is created first so that the other side's values
                // land in it.
                if (parameters_ == null) {
                    parameters_ = new global::TeltaTix.OtxDiagManager.Common.ParameterContainerPb();
                }
                Parameters.MergeFrom(other.Parameters);
            }
            if (other.ResultCode != global::TeltaTix.OtxDiagManager.Common.ResultCodesPb.Success) {
                ResultCode = other.ResultCode;
            }
            // Unknown fields accumulate from both messages, with none dropped.
            _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        public void MergeFrom(CodedInputStream input) {
            uint tag;
            // ReadTag returns 0 at the end of the input, which ends the loop. A message can
            // contain the same tag more than once; for scalars the last value wins.
            while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                        // Any tag not listed below, including a known field number sent with an
                        // unexpected wire type, is stored as an unknown field instead of causing a
                        // failure.
                        default:
                            _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                            break;
                        case 8: {
                            CommandId = input.ReadInt32();
                            break;
                        }
                        case 16: {
                            // The raw number is cast without a range check, so an enum value this
                            // build does not define is kept as an undeclared CommandTypesPb value
                            // and written back unchanged.
                            CommandType = (global::TeltaTix.OtxDiagManager.Common.CommandTypesPb) input.ReadEnum();
                            break;
                        }
                        case 26: {
                            CommandName = input.ReadString();
                            break;
                        }
                        case 34: {
                            // A repeated tag 34 merges into the existing container rather than
                            // replacing it, which matches MergeFrom(CommandDataPb).
                            if (parameters_ == null) {
                                parameters_ = new global::TeltaTix.OtxDiagManager.Common.ParameterContainerPb();
                            }
                            input.ReadMessage(Parameters);
                            break;
                        }
                        case 40: {
                            ResultCode = (global::TeltaTix.OtxDiagManager.Common.ResultCodesPb) input.ReadEnum();
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// A static readonly field, set up when the type is first initialized and shared by all
        /// callers of Parser.
        /// </summary>
        private static readonly MessageParser<CommandDataPb> _parser = new MessageParser<CommandDataPb>(() => new CommandDataPb());
        private ParameterContainerPb parameters_;
        private UnknownFieldSet _unknownFields;
    }
}
