/*
 * Wraps one optional DParameterPb in field 1 of a protobuf message, carried as a length-delimited
 * embedded message. On output, WriteTo writes tag 10 and the nested parameter only when Parameter
 * is set, then any unknown fields, and CalculateSize must give the same byte count. On input,
 * Parser creates an empty message and MergeFrom(CodedInputStream) fills it tag by tag. Any
 * unrecognised tag ends up in _unknownFields and is written back out, so it is not lost in
 * transit.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace TeltaTix.OtxDiagManager.Common
{
    public sealed class GetParameterDecimalPlacesPb : pb::IMessage<GetParameterDecimalPlacesPb>
    {
        /// <summary>
        /// Shared parser whose factory gives every parse a fresh message with no parameter.
        /// </summary>
        private static readonly pb::MessageParser<GetParameterDecimalPlacesPb> _parser = new pb::MessageParser<GetParameterDecimalPlacesPb>(() => new GetParameterDecimalPlacesPb());
        /// <summary>
        /// Null until an unknown tag shows up; each use is guarded by a null check.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<GetParameterDecimalPlacesPb> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
            // Index 62 selects this message in the file descriptor's message list and must stay
            // aligned with it.
            get { return global::TeltaTix.OtxDiagManager.Common.DiagDataBrowsingPlusCommandsPbReflection.Descriptor.MessageTypes[62]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GetParameterDecimalPlacesPb() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GetParameterDecimalPlacesPb(GetParameterDecimalPlacesPb other) : this() {
            // The nested parameter is cloned, so the new message never shares it with the source;
            // null stays null.
            parameter_ = other.parameter_ != null ? other.parameter_.Clone() : null;
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GetParameterDecimalPlacesPb Clone() {
            return new GetParameterDecimalPlacesPb(this);
        }

        /// <summary>Field number for the "Parameter" field.</summary>
        public const int ParameterFieldNumber = 1;
        private global::TeltaTix.OtxDiagManager.Common.DParameterPb parameter_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::TeltaTix.OtxDiagManager.Common.DParameterPb Parameter {
            get { return parameter_; }
            set {
                // Null is allowed and simply marks the parameter as absent.
                parameter_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
            return Equals(other as GetParameterDecimalPlacesPb);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(GetParameterDecimalPlacesPb other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // object.Equals matches two nulls and otherwise compares DParameterPb values.
            if (!object.Equals(Parameter, other.Parameter)) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
            // XOR of the present parts seeded with 1, consistent with Equals.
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
                // Tag 10 combines field number 1 and wire type 2 as (1 << 3) | 2.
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
                // One tag byte plus the nested parameter and its length varint; a 127-byte
                // parameter still takes a one-byte length, so 1 + 1 + 127 = 129.
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(Parameter);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(GetParameterDecimalPlacesPb other) {
            if (other == null) {
                return;
            }
            // Ours is merged with other's parameter rather than replaced, and is created empty
            // first when missing so it is never other's instance.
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
            // The loop runs until ReadTag returns 0 at the end of the stream.
            while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                default:
                    // Tags other than 10 are saved so WriteTo reproduces them.
                    _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                    break;
                case 10: {
                    if (parameter_ == null) {
                        Parameter = new global::TeltaTix.OtxDiagManager.Common.DParameterPb();
                    }
                    // Another tag 10 merges into the current Parameter, so fields from each
                    // occurrence combine.
                    input.ReadMessage(Parameter);
                    break;
                }
            }
            }
        }
    }
}
