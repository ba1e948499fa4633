/*
 * Carries one optional DDiagServicePb as field 1 of a protobuf message, sent on the wire as a
 * length-delimited embedded message. Writing goes through WriteTo, and CalculateSize must report
 * exactly the bytes it emits: the tag 10 and the nested service only when DiagService is non-null,
 * then any unknown fields. Reading goes the other way through MergeFrom(CodedInputStream), which
 * Parser calls on a fresh empty instance. Fields this message does not know are held in
 * _unknownFields and emitted again on write.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace TeltaTix.OtxDiagManager.Common
{
    public sealed class GetDiagServiceDbDiagServicePb : pb::IMessage<GetDiagServiceDbDiagServicePb>
    {
        /// <summary>
        /// Static parser shared across threads and calls; its factory gives each parse an empty
        /// message to fill.
        /// </summary>
        private static readonly pb::MessageParser<GetDiagServiceDbDiagServicePb> _parser = new pb::MessageParser<GetDiagServiceDbDiagServicePb>(() => new GetDiagServiceDbDiagServicePb());
        /// <summary>
        /// Null until an unknown tag is read or merged; it is then written, sized, hashed and
        /// compared with the known field.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<GetDiagServiceDbDiagServicePb> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
            // Refers to entry 59 of the file descriptor's message list; that position has to keep
            // matching this type.
            get { return global::TeltaTix.OtxDiagManager.Common.DiagDataBrowsingPlusCommandsPbReflection.Descriptor.MessageTypes[59]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GetDiagServiceDbDiagServicePb() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GetDiagServiceDbDiagServicePb(GetDiagServiceDbDiagServicePb other) : this() {
            // The nested service is cloned, so edits to one message's DiagService do not show in
            // the other; null is copied as null.
            diagService_ = other.diagService_ != null ? other.diagService_.Clone() : null;
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GetDiagServiceDbDiagServicePb Clone() {
            // Same deep copy as the copy constructor.
            return new GetDiagServiceDbDiagServicePb(this);
        }

        /// <summary>Field number for the "DiagService" field.</summary>
        public const int DiagServiceFieldNumber = 1;
        private global::TeltaTix.OtxDiagManager.Common.DDiagServicePb diagService_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::TeltaTix.OtxDiagManager.Common.DDiagServicePb DiagService {
            get { return diagService_; }
            set {
                // No check is made: setting null removes the field from output and from size.
                diagService_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
            return Equals(other as GetDiagServiceDbDiagServicePb);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(GetDiagServiceDbDiagServicePb other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // object.Equals treats null on both sides as equal and otherwise uses DDiagServicePb's
            // value equality.
            if (!object.Equals(DiagService, other.DiagService)) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
            // Hash starts at 1 and XORs in the service and unknown fields, giving 1 for an empty
            // message.
            int hash = 1;
            if (diagService_ != null) hash ^= DiagService.GetHashCode();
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
            if (diagService_ != null) {
                // Tag 10 is field 1 with wire type 2: (1 << 3) | 2 = 10.
                output.WriteRawTag(10);
                output.WriteMessage(DiagService);
            }
            if (_unknownFields != null) {
                _unknownFields.WriteTo(output);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
            int size = 0;
            if (diagService_ != null) {
                // One tag byte plus the service's size with its length prefix; a 10-byte service
                // adds 1 + 1 + 10 = 12.
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(DiagService);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(GetDiagServiceDbDiagServicePb other) {
            if (other == null) {
                return;
            }
            // A service in other is merged into ours, not swapped in; ours is created empty first
            // when absent so the two messages never share an instance.
            if (other.diagService_ != null) {
                if (diagService_ == null) {
                    DiagService = new global::TeltaTix.OtxDiagManager.Common.DDiagServicePb();
                }
                DiagService.MergeFrom(other.DiagService);
            }
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            // The loop stops when ReadTag returns 0 at the end of input.
            while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                default:
                    // Every tag except 10 goes to _unknownFields so it is not lost on rewrite.
                    _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                    break;
                case 10: {
                    if (diagService_ == null) {
                        DiagService = new global::TeltaTix.OtxDiagManager.Common.DDiagServicePb();
                    }
                    // Later copies of tag 10 merge into the same DiagService, so values from
                    // several occurrences combine.
                    input.ReadMessage(DiagService);
                    break;
                }
            }
            }
        }
    }
}
