/*
 * Wraps one optional DDbTablePb as a protobuf message whose field 1 is a length-delimited embedded
 * message. WriteTo and CalculateSize must agree: each counts or emits the one-byte tag 10 and the
 * nested table's length-prefixed bytes only when DbTable is non-null, then any unknown fields.
 * MergeFrom(CodedInputStream) is the reverse path, and Parser fills fresh empty instances through
 * it. Unknown tags read from input are kept in _unknownFields, so a parse-then-write round trip
 * passes them through unchanged.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace TeltaTix.OtxDiagManager.Common
{
    public sealed class GetDbTableKeysPb : pb::IMessage<GetDbTableKeysPb>
    {
        /// <summary>
        /// Shared static parser; its factory returns a new empty message each time, so every parse
        /// starts with a null DbTable and no unknown fields.
        /// </summary>
        private static readonly pb::MessageParser<GetDbTableKeysPb> _parser = new pb::MessageParser<GetDbTableKeysPb>(() => new GetDbTableKeysPb());
        /// <summary>
        /// Stays null until an unknown tag is read or merged in; null means there is nothing extra
        /// to write, size, hash or compare.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<GetDbTableKeysPb> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
            // Returns entry 57 of the file descriptor's message list, so that position must stay
            // this message's place in the list.
            get { return global::TeltaTix.OtxDiagManager.Common.DiagDataBrowsingPlusCommandsPbReflection.Descriptor.MessageTypes[57]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GetDbTableKeysPb() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GetDbTableKeysPb(GetDbTableKeysPb other) : this() {
            // Deep copy: the nested table is cloned, so later changes to the copy's DbTable leave
            // the source untouched, and a null source field stays null.
            dbTable_ = other.dbTable_ != null ? other.dbTable_.Clone() : null;
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GetDbTableKeysPb Clone() {
            return new GetDbTableKeysPb(this);
        }

        /// <summary>Field number for the "DbTable" field.</summary>
        public const int DbTableFieldNumber = 1;
        private global::TeltaTix.OtxDiagManager.Common.DDbTablePb dbTable_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::TeltaTix.OtxDiagManager.Common.DDbTablePb DbTable {
            get { return dbTable_; }
            set {
                // There is no null check: assigning null clears the field, and WriteTo and
                // CalculateSize then skip it.
                dbTable_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
            return Equals(other as GetDbTableKeysPb);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(GetDbTableKeysPb other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // object.Equals counts two null tables as equal and otherwise defers to
            // DDbTablePb.Equals, so equality is by content, not reference.
            if (!object.Equals(DbTable, other.DbTable)) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
            // Seeded with 1 and combined by XOR, so a message with no table and no unknown fields
            // hashes to 1.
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
                // 10 is the tag for field 1 with wire type 2 (length-delimited): (1 << 3) | 2.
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
                // One byte for tag 10 plus the nested size including its length prefix; a table
                // that encodes to 5 bytes adds 1 + (1 + 5) = 7.
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(DbTable);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(GetDbTableKeysPb other) {
            if (other == null) {
                return;
            }
            // If other has no table, ours is left as is; otherwise ours is merged field by field
            // rather than replaced, and created empty first so it never shares other's instance.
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
            // ReadTag returns 0 at the end of the input or current limit, which ends the loop.
            while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                default:
                    // Any tag other than 10 is stored rather than dropped, so WriteTo emits it
                    // again.
                    _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                    break;
                case 10: {
                    if (dbTable_ == null) {
                        DbTable = new global::TeltaTix.OtxDiagManager.Common.DDbTablePb();
                    }
                    // A repeated tag 10 merges into the same DbTable instead of replacing it,
                    // matching protobuf's rule for embedded messages seen more than once.
                    input.ReadMessage(DbTable);
                    break;
                }
            }
            }
        }
    }
}
