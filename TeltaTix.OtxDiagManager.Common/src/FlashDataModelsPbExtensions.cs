/*
 * Registers the descriptor for a proto file that depends on the diagnostic-communication data
 * models, and defines two of the message types it describes. One is a flash session made of three
 * strings, a priority and a download flag; the other is a list of doubles. The static constructor
 * decodes the embedded descriptor bytes once and binds each listed CLR type and parser to it, so
 * each message's Descriptor property reaches its entry by index into MessageTypes. Both message
 * classes read with MergeFrom(CodedInputStream), write with WriteTo and size with CalculateSize
 * over the same fields in field-number order. They skip defaults and carry unrecognised tags
 * through in _unknownFields.
 */
using System;
using System.Linq;
using Google.Protobuf;
using TeltaTix.OtxDiagManager.Common;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace TeltaTix.OtxDiagManager.Common
{
    /// <summary>Holder for reflection information generated from FlashDataModelsPb.proto</summary>
    public static class FlashDataModelsPbReflection {

        #region Descriptor
        /// <summary>File descriptor for FlashDataModelsPb.proto</summary>
        public static pbr::FileDescriptor Descriptor {
            get { return descriptor; }
        }
        /// <summary>
        /// Assigned only in the static constructor, which the runtime runs before the first use of
        /// Descriptor, so callers see it already filled.
        /// </summary>
        private static pbr::FileDescriptor descriptor;

        static FlashDataModelsPbReflection() {
            // The embedded bytes define the field names, numbers and types that the message
            // classes below must agree with.
            byte[] descriptorData = global::System.Convert.FromBase64String(
                string.Concat(
                  "ChdGbGFzaERhdGFNb2RlbHNQYi5wcm90bxIkT3BlblRlc3RTeXN0ZW0uT3R4",
                  "RGlhZ01hbmFnZXIuQ29tbW9uGhlEaWFnQ29tRGF0YU1vZGVsc1BiLnByb3Rv",
                  "InAKD0RGbGFzaFNlc3Npb25QYhISCgpJZGVudGlmaWVyGAEgASgJEhEKCVNo",
                  "b3J0TmFtZRgCIAEoCRIQCghGbGFzaEtleRgDIAEoCRIQCghQcmlvcml0eRgE",
                  "IAEoBRISCgpJc0Rvd25sb2FkGAUgASgIIiMKEkRCbG9ja0NvbGxlY3Rpb25Q",
                  "YhINCgVCbG9jaxgBIAMoASJTCgtERmxhc2hKb2JQYhJECgZwYXJlbnQYASAB",
                  "KAsyNC5PcGVuVGVzdFN5c3RlbS5PdHhEaWFnTWFuYWdlci5Db21tb24uRERp",
                  "YWdTZXJ2aWNlUGIqjgEKDERBdWRpZW5jZXNQYhIVChFBdWRpZW5jZXNTdXBw",
                  "bGllchAAEhgKFEF1ZGllbmNlc0RldmVsb3BtZW50EAESGgoWQXVkaWVuY2Vz",
                  "TWFudWZhY3R1cmluZxACEhcKE0F1ZGllbmNlc0FmdGVyU2FsZXMQAxIYChRB",
                  "dWRpZW5jZXNBZnRlck1hcmtldBAEKj0KDUREaXJlY3Rpb25zUGISFAoQRGly",
                  "ZWN0aW9uc1VwbG9hZBAAEhYKEkRpcmVjdGlvbnNEb3dubG9hZBABYgZwcm90",
                  "bzM="));
            // The dependency descriptor is passed in so that message types referenced from the
            // other file can be resolved. The two enum types and the three message entries are
            // matched to the descriptor by position, so the order here must agree with the
            // MessageTypes indices used by each class.
            descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
                new pbr::FileDescriptor[] { global::TeltaTix.OtxDiagManager.Common.DiagComDataModelsPbReflection.Descriptor, },
                new pbr::GeneratedClrTypeInfo(new[] {typeof(global::TeltaTix.OtxDiagManager.Common.DAudiencesPb), typeof(global::TeltaTix.OtxDiagManager.Common.DDirectionsPb), }, new pbr::GeneratedClrTypeInfo[] {
                    new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.DFlashSessionPb), global::TeltaTix.OtxDiagManager.Common.DFlashSessionPb.Parser, new[]{ "Identifier", "ShortName", "FlashKey", "Priority", "IsDownload" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.DBlockCollectionPb), global::TeltaTix.OtxDiagManager.Common.DBlockCollectionPb.Parser, new[]{ "Block" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.DFlashJobPb), global::TeltaTix.OtxDiagManager.Common.DFlashJobPb.Parser, new[]{ "Parent" }, null, null, null)
                }));
        }
        #endregion
    }
    #region Messages
    /// <summary>
    /// Flash session record. Strings default to empty, Priority to 0 and IsDownload to false, and
    /// each default counts as absent on the wire.
    /// </summary>
    public sealed class DFlashSessionPb : pb::IMessage<DFlashSessionPb> {
        private static readonly pb::MessageParser<DFlashSessionPb> _parser = new pb::MessageParser<DFlashSessionPb>(() => new DFlashSessionPb());
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<DFlashSessionPb> Parser {
            get { return _parser; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
            // Index 0 matches DFlashSessionPb being the first message entry registered in the
            // static constructor.
            get { return global::TeltaTix.OtxDiagManager.Common.FlashDataModelsPbReflection.Descriptor.MessageTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DFlashSessionPb() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DFlashSessionPb(DFlashSessionPb other) : this() {
            // All five fields are value types or immutable strings, so plain assignment gives an
            // independent copy; only the unknown fields need cloning.
            identifier_ = other.identifier_;
            shortName_ = other.shortName_;
            flashKey_ = other.flashKey_;
            priority_ = other.priority_;
            isDownload_ = other.isDownload_;
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DFlashSessionPb Clone() {
            return new DFlashSessionPb(this);
        }

        /// <summary>Field number for the "Identifier" field.</summary>
        public const int IdentifierFieldNumber = 1;
        private string identifier_ = "";

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Identifier {
            get { return identifier_; }
            set {
                // Setting null throws ArgumentNullException. To clear the field, set an empty
                // string, which is also what an unset field reads as.
                identifier_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        /// <summary>Field number for the "ShortName" field.</summary>
        public const int ShortNameFieldNumber = 2;
        private string shortName_ = "";

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ShortName {
            get { return shortName_; }
            set {
                shortName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        /// <summary>Field number for the "FlashKey" field.</summary>
        public const int FlashKeyFieldNumber = 3;
        private string flashKey_ = "";

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string FlashKey {
            get { return flashKey_; }
            set {
                flashKey_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        /// <summary>Field number for the "Priority" field.</summary>
        public const int PriorityFieldNumber = 4;
        private int priority_;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int Priority {
            get { return priority_; }
            set {
                priority_ = value;
            }
        }

        /// <summary>Field number for the "IsDownload" field.</summary>
        public const int IsDownloadFieldNumber = 5;
        private bool isDownload_;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsDownload {
            get { return isDownload_; }
            set {
                isDownload_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
            return Equals(other as DFlashSessionPb);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(DFlashSessionPb other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (Identifier != other.Identifier) return false;
            if (ShortName != other.ShortName) return false;
            if (FlashKey != other.FlashKey) return false;
            if (Priority != other.Priority) return false;
            if (IsDownload != other.IsDownload) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
            int hash = 1;
            if (Identifier.Length != 0) hash ^= Identifier.GetHashCode();
            if (ShortName.Length != 0) hash ^= ShortName.GetHashCode();
            if (FlashKey.Length != 0) hash ^= FlashKey.GetHashCode();
            // A zero Priority and a false IsDownload are skipped just like empty strings, so a
            // field holding its default hashes the same as an unset one.
            if (Priority != 0) hash ^= Priority.GetHashCode();
            if (IsDownload) hash ^= IsDownload.GetHashCode();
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
            // Tags 10, 18 and 26 are fields 1 to 3 with wire type 2 (length-prefixed UTF-8). Tags
            // 32 and 40 are fields 4 and 5 with wire type 0 (varint).
            if (Identifier.Length != 0) {
                output.WriteRawTag(10);
                output.WriteString(Identifier);
            }
            if (ShortName.Length != 0) {
                output.WriteRawTag(18);
                output.WriteString(ShortName);
            }
            if (FlashKey.Length != 0) {
                output.WriteRawTag(26);
                output.WriteString(FlashKey);
            }
            if (Priority != 0) {
                output.WriteRawTag(32);
                // A negative Priority is sign-extended and takes ten varint bytes, because int32
                // is encoded like int64.
                output.WriteInt32(Priority);
            }
            if (IsDownload) {
                output.WriteRawTag(40);
                output.WriteBool(IsDownload);
            }
            if (_unknownFields != null) {
                _unknownFields.WriteTo(output);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
            int size = 0;
            if (Identifier.Length != 0) {
                // The size is the tag byte plus the length prefix plus the UTF-8 bytes: an
                // Identifier of "abc" gives 1 + 1 + 3 = 5.
                size += 1 + pb::CodedOutputStream.ComputeStringSize(Identifier);
            }
            if (ShortName.Length != 0) {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(ShortName);
            }
            if (FlashKey.Length != 0) {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(FlashKey);
            }
            if (Priority != 0) {
                // Priority 5 costs 1 + 1 = 2 bytes, while Priority 300 needs a two-byte varint and
                // so costs 3.
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(Priority);
            }
            if (IsDownload) {
                // One tag byte plus one varint byte holding 1; false is never written.
                size += 1 + 1;
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(DFlashSessionPb other) {
            if (other == null) {
                return;
            }
            // Only non-default values from other overwrite the current ones, so merging can never
            // reset a field to empty, zero or false.
            if (other.Identifier.Length != 0) {
                Identifier = other.Identifier;
            }
            if (other.ShortName.Length != 0) {
                ShortName = other.ShortName;
            }
            if (other.FlashKey.Length != 0) {
                FlashKey = other.FlashKey;
            }
            if (other.Priority != 0) {
                Priority = other.Priority;
            }
            if (other.IsDownload) {
                IsDownload = other.IsDownload;
            }
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            // A tag of 0 marks the end of the input or of the enclosing message's length limit.
            while ((tag = input.ReadTag()) != 0) {
                switch (tag) {
                    default:
                        // Any tag other than the five cases below, including a known field number
                        // with an unexpected wire type, is stored here and re-emitted by WriteTo.
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                        break;
                    case 10: {
                        Identifier = input.ReadString();
                        break;
                    }
                    case 18: {
                        ShortName = input.ReadString();
                        break;
                    }
                    case 26: {
                        FlashKey = input.ReadString();
                        break;
                    }
                    case 32: {
                        Priority = input.ReadInt32();
                        break;
                    }
                    case 40: {
                        IsDownload = input.ReadBool();
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Repeated list of doubles. Unlike the scalar fields it has no absent state, only an empty
    /// list.
    /// </summary>
    public sealed class DBlockCollectionPb : pb::IMessage<DBlockCollectionPb> {
        private static readonly pb::MessageParser<DBlockCollectionPb> _parser = new pb::MessageParser<DBlockCollectionPb>(() => new DBlockCollectionPb());
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<DBlockCollectionPb> Parser {
            get { return _parser; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
            // Index 1 follows the registration order in the static constructor.
            get { return global::TeltaTix.OtxDiagManager.Common.FlashDataModelsPbReflection.Descriptor.MessageTypes[1]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DBlockCollectionPb() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DBlockCollectionPb(DBlockCollectionPb other) : this() {
            // The list is cloned so that the copy and the source can be changed independently.
            block_ = other.block_.Clone();
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DBlockCollectionPb Clone() {
            return new DBlockCollectionPb(this);
        }

        /// <summary>Field number for the "Block" field.</summary>
        public const int BlockFieldNumber = 1;
        /// <summary>
        /// Tag 10 is field 1 with wire type 2, so this codec writes all the values packed into one
        /// length-prefixed run of 8-byte doubles.
        /// </summary>
        private static readonly pb::FieldCodec<double> _repeated_block_codec
            = pb::FieldCodec.ForDouble(10);
        /// <summary>
        /// Readonly and never null; callers change the contents through Block rather than replacing
        /// the list.
        /// </summary>
        private readonly pbc::RepeatedField<double> block_ = new pbc::RepeatedField<double>();

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public pbc::RepeatedField<double> Block {
            get { return block_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
            return Equals(other as DBlockCollectionPb);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(DBlockCollectionPb other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (!block_.Equals(other.block_)) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
            int hash = 1;
            // The list hash is mixed in unconditionally, with no default check, because the list
            // has no absent state.
            hash ^= block_.GetHashCode();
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
            // With three values, the packed write is one tag byte, one length byte holding 24,
            // then 24 data bytes: 26 in total, the same figure CalculateSize reports.
            block_.WriteTo(output, _repeated_block_codec);
            if (_unknownFields != null) {
                _unknownFields.WriteTo(output);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
            int size = 0;
            size += block_.CalculateSize(_repeated_block_codec);
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(DBlockCollectionPb other) {
            if (other == null) {
                return;
            }
            // Merging appends other's values after the current ones rather than replacing them:
            // [1, 2] merged with [3] gives [1, 2, 3].
            block_.Add(other.block_);
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch (tag) {
                    default:
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                        break;
                    // Tag 10 is the packed form, and tag 9 is field 1 with wire type 1, a single
                    // unpacked 8-byte double. AddEntriesFrom accepts both, so either encoding
                    // reads in.
                    case 10:
                    case 9: {
                        block_.AddEntriesFrom(input, _repeated_block_codec);
                        break;
                    }
                }
            }
        }
    }

    #endregion
}
