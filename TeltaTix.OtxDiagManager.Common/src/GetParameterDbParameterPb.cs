/*
 * Holds one optional DParameterPb as field 1 of a protobuf message, written as a length-delimited
 * embedded message. WriteTo and CalculateSize follow the same steps: tag 10 and the nested
 * parameter are emitted and counted only when Parameter is non-null, then any unknown fields, and
 * the size must match the written bytes. Parser builds an empty message and fills it through
 * MergeFrom(CodedInputStream). Fields it does not recognise are kept in _unknownFields and written
 * out again.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace TeltaTix.OtxDiagManager.Common
{
    public sealed class GetParameterDbParameterPb : pb::IMessage<GetParameterDbParameterPb>
    {
        /// <summary>
        /// A single parser serves all parses; each one starts from a new empty message built by the
        /// lambda.
        /// </summary>
        private static readonly pb::MessageParser<GetParameterDbParameterPb> _parser = new pb::MessageParser<GetParameterDbParameterPb>(() => new GetParameterDbParameterPb());
        /// <summary>
        /// Null until an unrecognised field is read or merged; null means no extra bytes and no
        /// effect on equality or hash.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<GetParameterDbParameterPb> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
            // Reads entry 61 of the file descriptor's message list; that position must keep
            // matching this class.
            get { return global::TeltaTix.OtxDiagManager.Common.DiagDataBrowsingPlusCommandsPbReflection.Descriptor.MessageTypes[61]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GetParameterDbParameterPb() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GetParameterDbParameterPb(GetParameterDbParameterPb other) : this() {
            // Deep copy of the parameter, so the two messages can change independently; a null
            // field is copied as null.
            parameter_ = other.parameter_ != null ? other.parameter_.Clone() : null;
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GetParameterDbParameterPb Clone() {
            return new GetParameterDbParameterPb(this);
        }

        /// <summary>Field number for the "Parameter" field.</summary>
        public const int ParameterFieldNumber = 1;
        private global::TeltaTix.OtxDiagManager.Common.DParameterPb parameter_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::TeltaTix.OtxDiagManager.Common.DParameterPb Parameter {
            get { return parameter_; }
            set {
                // Setting null clears the field; nothing enforces a value.
                parameter_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
            return Equals(other as GetParameterDbParameterPb);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(GetParameterDbParameterPb other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // Null parameters on both sides match; otherwise equality is by DParameterPb content.
            if (!object.Equals(Parameter, other.Parameter)) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
            // Starts at 1 and XORs in what is present, so an empty message hashes to 1.
            int hash = 1;
            if (parameter_ != null) hash ^= Parameter.GetHashCode();
            if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void WriteTo(pb::CodedOutputStream output) {
            if (parameter_ != null) {
                // Writes tag 10, meaning field 1 with wire type 2: (1 << 3) | 2.
                output.WriteRawTag(10);
                output.WriteMessage(Parameter);
            }
            if (_unknownFields != null) {
                _unknownFields.WriteTo(output);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
            int size = 0;
            if (parameter_ != null) {
                // Counts the tag byte and the nested parameter with its length prefix; a 3-byte
                // parameter adds 1 + 1 + 3 = 5.
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(Parameter);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(GetParameterDbParameterPb other) {
            if (other == null) {
                return;
            }
            // Other's parameter is merged into ours, not assigned; an empty one is created first
            // when ours is null so no instance is shared.
            if (other.parameter_ != null) {
                if (parameter_ == null) {
                    Parameter = new global::TeltaTix.OtxDiagManager.Common.DParameterPb();
                }
                Parameter.MergeFrom(other.Parameter);
            }
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            // Reading ends when ReadTag gives 0 at the end of the input.
            while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                default:
                    // Unknown tags are stored so a read-then-write keeps them.
                    _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                    break;
                case 10: {
                    if (parameter_ == null) {
                        Parameter = new global::TeltaTix.OtxDiagManager.Common.DParameterPb();
                    }
                    // A repeated tag 10 merges into the existing Parameter instead of overwriting
                    // it.
                    input.ReadMessage(Parameter);
                    break;
                }
            }
            }
        }
    }
}
