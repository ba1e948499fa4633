/*
 * Holds one optional DDbTablePb as field 1 of a protobuf message, encoded as a length-delimited
 * embedded message. Serialization goes through WriteTo, whose output length CalculateSize must
 * predict exactly: tag 10 and the nested table are counted only when DbTable is set, followed by
 * any unknown fields. Parsing runs through Parser, which creates an empty instance and feeds it to
 * MergeFrom(CodedInputStream). Tags it does not recognise are collected in _unknownFields and
 * written back out, so they survive a read and rewrite.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace TeltaTix.OtxDiagManager.Common
{
    public sealed class GetDbTableSpecialDataGroupsPb : pb::IMessage<GetDbTableSpecialDataGroupsPb>
    {
        /// <summary>
        /// One parser is shared by all callers; each parse begins from a new, empty message built
        /// by the factory lambda.
        /// </summary>
        private static readonly pb::MessageParser<GetDbTableSpecialDataGroupsPb> _parser = new pb::MessageParser<GetDbTableSpecialDataGroupsPb>(() => new GetDbTableSpecialDataGroupsPb());
        /// <summary>
        /// Null until some unrecognised field arrives; every method checks for null before using
        /// it.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<GetDbTableSpecialDataGroupsPb> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
            // Index 58 picks this message out of the file descriptor's message types; reflection
            // and JSON formatting rely on it being the right entry.
            get { return global::TeltaTix.OtxDiagManager.Common.DiagDataBrowsingPlusCommandsPbReflection.Descriptor.MessageTypes[58]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GetDbTableSpecialDataGroupsPb() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GetDbTableSpecialDataGroupsPb(GetDbTableSpecialDataGroupsPb other) : this() {
            // The table is cloned rather than shared, so the new message can be changed
            // independently; unknown fields are copied too.
            dbTable_ = other.dbTable_ != null ? other.dbTable_.Clone() : null;
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GetDbTableSpecialDataGroupsPb Clone() {
            return new GetDbTableSpecialDataGroupsPb(this);
        }

        /// <summary>Field number for the "DbTable" field.</summary>
        public const int DbTableFieldNumber = 1;
        private global::TeltaTix.OtxDiagManager.Common.DDbTablePb dbTable_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::TeltaTix.OtxDiagManager.Common.DDbTablePb DbTable {
            get { return dbTable_; }
            set {
                // Accepts null, which marks the field as absent on the wire.
                dbTable_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
            // A non-GetDbTableSpecialDataGroupsPb argument becomes null through as, and the typed
            // overload then returns false.
            return Equals(other as GetDbTableSpecialDataGroupsPb);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(GetDbTableSpecialDataGroupsPb other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // Two absent tables compare equal; two present ones are compared by DDbTablePb's own
            // Equals.
            if (!object.Equals(DbTable, other.DbTable)) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
            // Starts at 1 and XORs in each present part, so equal messages always give equal
            // hashes.
            int hash = 1;
            if (dbTable_ != null) hash ^= DbTable.GetHashCode();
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
            if (dbTable_ != null) {
                // Tag byte 10 encodes field number 1 and wire type 2, shifted and combined as (1
                // << 3) | 2.
                output.WriteRawTag(10);
                output.WriteMessage(DbTable);
            }
            if (_unknownFields != null) {
                _unknownFields.WriteTo(output);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
            int size = 0;
            if (dbTable_ != null) {
                // Adds the tag byte and the nested message with its varint length; a 200-byte
                // table needs a two-byte length, giving 1 + 2 + 200 = 203.
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(DbTable);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(GetDbTableSpecialDataGroupsPb other) {
            if (other == null) {
                return;
            }
            // Merging combines the two tables rather than overwriting ours; an empty table is
            // created first when ours is null, so other's instance is never adopted.
            if (other.dbTable_ != null) {
                if (dbTable_ == null) {
                    DbTable = new global::TeltaTix.OtxDiagManager.Common.DDbTablePb();
                }
                DbTable.MergeFrom(other.DbTable);
            }
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            // Reads until ReadTag yields 0, which signals the end of the input.
            while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                default:
                    // Unrecognised tags are kept, not skipped, so they are written back by
                    // WriteTo.
                    _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                    break;
                case 10: {
                    if (dbTable_ == null) {
                        DbTable = new global::TeltaTix.OtxDiagManager.Common.DDbTablePb();
                    }
                    // Tag 10 appearing again merges into the existing DbTable, so its fields
                    // accumulate instead of being reset.
                    input.ReadMessage(DbTable);
                    break;
                }
            }
            }
        }
    }
}
