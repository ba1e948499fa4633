/*
 * Holds one optional DParameterPb as field 1 of a protobuf message, encoded as a length-delimited
 * embedded message. WriteTo emits tag 10 and the nested parameter only when Parameter is set, then
 * any unknown fields, and CalculateSize must sum exactly those bytes. Parser creates an empty
 * message and fills it through MergeFrom(CodedInputStream), the reverse of WriteTo. Unrecognised
 * tags are kept in _unknownFields, so they are written back out unchanged.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace TeltaTix.OtxDiagManager.Common
{
    public sealed class GetParameterDbDiagTroubleCodePb : pb::IMessage<GetParameterDbDiagTroubleCodePb>
    {
        /// <summary>
        /// Parser shared by all callers; the factory gives each parse a new message with no
        /// parameter set.
        /// </summary>
        private static readonly pb::MessageParser<GetParameterDbDiagTroubleCodePb> _parser = new pb::MessageParser<GetParameterDbDiagTroubleCodePb>(() => new GetParameterDbDiagTroubleCodePb());
        /// <summary>
        /// Remains null while no unknown field has been seen, which each method checks before use.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<GetParameterDbDiagTroubleCodePb> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
            // Selects entry 60 of the file descriptor's message types; this index has to keep
            // pointing at this message.
            get { return global::TeltaTix.OtxDiagManager.Common.DiagDataBrowsingPlusCommandsPbReflection.Descriptor.MessageTypes[60]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GetParameterDbDiagTroubleCodePb() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GetParameterDbDiagTroubleCodePb(GetParameterDbDiagTroubleCodePb other) : this() {
            // The parameter is cloned, not shared, so the copy is independent; a null parameter
            // stays null.
            parameter_ = other.parameter_ != null ? other.parameter_.Clone() : null;
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GetParameterDbDiagTroubleCodePb Clone() {
            return new GetParameterDbDiagTroubleCodePb(this);
        }

        /// <summary>Field number for the "Parameter" field.</summary>
        public const int ParameterFieldNumber = 1;
        private global::TeltaTix.OtxDiagManager.Common.DParameterPb parameter_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::TeltaTix.OtxDiagManager.Common.DParameterPb Parameter {
            get { return parameter_; }
            set {
                // Null is accepted and means the field is absent, so it is neither written nor
                // counted in the size.
                parameter_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
            // Any argument that is not this type becomes null via as, so the typed Equals returns
            // false.
            return Equals(other as GetParameterDbDiagTroubleCodePb);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(GetParameterDbDiagTroubleCodePb other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // Absent parameters on both sides are equal; present ones are compared by
            // DParameterPb.Equals.
            if (!object.Equals(Parameter, other.Parameter)) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
            // XOR over the present parts starting from 1; equal messages always hash alike.
            int hash = 1;
            if (parameter_ != null) hash ^= Parameter.GetHashCode();
            if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override string ToString() {
            // Renders the message as JSON through the protobuf formatter, including unknown fields
            // where it can.
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void WriteTo(pb::CodedOutputStream output) {
            if (parameter_ != null) {
                // 10 is the tag for field 1 as a length-delimited value: (1 << 3) | 2.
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
                // Tag byte plus the parameter with its varint length; a 130-byte parameter needs
                // two length bytes, so 1 + 2 + 130 = 133.
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(Parameter);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(GetParameterDbDiagTroubleCodePb other) {
            if (other == null) {
                return;
            }
            // A parameter in other is merged into ours field by field; ours is created empty first
            // if missing, so other's object is never taken over.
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
            // ReadTag returns 0 when input runs out, ending the loop.
            while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                default:
                    // Tags other than 10 are preserved in _unknownFields for later output.
                    _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                    break;
                case 10: {
                    if (parameter_ == null) {
                        Parameter = new global::TeltaTix.OtxDiagManager.Common.DParameterPb();
                    }
                    // Each further tag 10 merges into the same Parameter, so a split value is
                    // joined instead of replaced.
                    input.ReadMessage(Parameter);
                    break;
                }
            }
            }
        }
    }
}
