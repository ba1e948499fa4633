/*
 * Holds a fault memory instance (field 1) and an unsigned trouble code (field 2) as a protobuf
 * message. Callers fill it through the properties or parse it through Parser, then size it with
 * CalculateSize and write it with WriteTo. A null instance or a code of 0 counts as unset and is
 * skipped on the wire. Both MergeFrom overloads fold data into the current object instead of
 * replacing it. Tags this type does not handle are kept in _unknownFields and written back out, so
 * a parse followed by a write preserves them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TeltaTix.OtxDiagManager.Common {

  /// <summary>
  ///  Returns the trouble code description for the chosen fault memory trouble code.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class GetDbFaultMemoryDiagTroubleCodeByTroubleCodePb : pb::IMessage<GetDbFaultMemoryDiagTroubleCodeByTroubleCodePb> {
    /// <summary>
    /// One parser shared by all callers; its factory returns a fresh empty message, so each parse
    /// fills a new instance.
    /// </summary>
    private static readonly pb::MessageParser<GetDbFaultMemoryDiagTroubleCodeByTroubleCodePb> _parser = new pb::MessageParser<GetDbFaultMemoryDiagTroubleCodeByTroubleCodePb>(() => new GetDbFaultMemoryDiagTroubleCodeByTroubleCodePb());
    /// <summary>
    /// Collects fields read from the wire whose tags no case below handles; it stays null until the
    /// first such field arrives, and every method here treats null as empty.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<GetDbFaultMemoryDiagTroubleCodeByTroubleCodePb> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Found by position 20 among the message types of the shared reflection descriptor, so that
      // index must match where this message sits in the descriptor's list, or reflection and JSON
      // output would use the wrong field layout.
      get { return global::TeltaTix.OtxDiagManager.Common.DiagDataBrowsingPlusCommandsPbReflection.Descriptor.MessageTypes[20]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetDbFaultMemoryDiagTroubleCodeByTroubleCodePb() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetDbFaultMemoryDiagTroubleCodeByTroubleCodePb(GetDbFaultMemoryDiagTroubleCodeByTroubleCodePb other) : this() {
      // The nested message is cloned rather than shared, so edits to the copy's fault memory leave
      // the source untouched; a null field stays null.
      dbFaultMemory_ = other.dbFaultMemory_ != null ? other.dbFaultMemory_.Clone() : null;
      troubleCode_ = other.troubleCode_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetDbFaultMemoryDiagTroubleCodeByTroubleCodePb Clone() {
      return new GetDbFaultMemoryDiagTroubleCodeByTroubleCodePb(this);
    }

    /// <summary>Field number for the "dbFaultMemory" field.</summary>
    public const int DbFaultMemoryFieldNumber = 1;
    private global::TeltaTix.OtxDiagManager.Common.DDbFaultMemoryPb dbFaultMemory_;
    /// <summary>
    /// Fault memory instance
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TeltaTix.OtxDiagManager.Common.DDbFaultMemoryPb DbFaultMemory {
      get { return dbFaultMemory_; }
      // Null is accepted and clears the field; the caller's object is stored as is, not copied, so
      // later changes to it show up here.
      set {
        dbFaultMemory_ = value;
      }
    }

    /// <summary>Field number for the "troubleCode" field.</summary>
    public const int TroubleCodeFieldNumber = 2;
    private uint troubleCode_;
    /// <summary>
    /// Trouble code
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint TroubleCode {
      get { return troubleCode_; }
      // Any uint is allowed, but 0 is never written, so after a round trip a code of 0 cannot be
      // told apart from an unset one.
      set {
        troubleCode_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as GetDbFaultMemoryDiagTroubleCodeByTroubleCodePb);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(GetDbFaultMemoryDiagTroubleCodeByTroubleCodePb other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals tolerates null on either side, so two messages that both lack a fault memory
      // compare equal here.
      if (!object.Equals(DbFaultMemory, other.DbFaultMemory)) return false;
      if (TroubleCode != other.TroubleCode) return false;
      // Unknown fields count toward equality, so matching known fields alone are not enough.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Fields at their default (null or 0) are left out, which keeps the hash consistent with
      // Equals.
      int hash = 1;
      if (dbFaultMemory_ != null) hash ^= DbFaultMemory.GetHashCode();
      if (TroubleCode != 0) hash ^= TroubleCode.GetHashCode();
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
      if (dbFaultMemory_ != null) {
        // Tag 10 is field 1 with wire type 2, length-delimited: (1 << 3) | 2.
        output.WriteRawTag(10);
        output.WriteMessage(DbFaultMemory);
      }
      if (TroubleCode != 0) {
        // Tag 16 is field 2 with wire type 0, varint: (2 << 3) | 0.
        output.WriteRawTag(16);
        output.WriteUInt32(TroubleCode);
      }
      if (_unknownFields != null) {
        // Unknown fields are written after the known ones, so data this type does not handle still
        // reaches the next reader.
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (dbFaultMemory_ != null) {
        // One tag byte, plus the nested length prefix and body from ComputeMessageSize: a 5-byte
        // body gives 1 + 1 + 5 = 7.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DbFaultMemory);
      }
      if (TroubleCode != 0) {
        // One tag byte plus the varint: a code of 300 needs 2 varint bytes, so 3 in total.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TroubleCode);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(GetDbFaultMemoryDiagTroubleCodeByTroubleCodePb other) {
      if (other == null) {
        return;
      }
      if (other.dbFaultMemory_ != null) {
        // An existing nested message is merged into rather than replaced, so fields set only on
        // this side survive.
        if (dbFaultMemory_ == null) {
          DbFaultMemory = new global::TeltaTix.OtxDiagManager.Common.DDbFaultMemoryPb();
        }
        DbFaultMemory.MergeFrom(other.DbFaultMemory);
      }
      // A 0 in other is read as unset and never overwrites a nonzero code here.
      if (other.TroubleCode != 0) {
        TroubleCode = other.TroubleCode;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop; fields may arrive in any
      // order.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // An unrecognized tag has its value read into _unknownFields instead of failing the
            // parse.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            if (dbFaultMemory_ == null) {
              DbFaultMemory = new global::TeltaTix.OtxDiagManager.Common.DDbFaultMemoryPb();
            }
            // A repeated field 1 is merged into the instance read earlier.
            input.ReadMessage(DbFaultMemory);
            break;
          }
          case 16: {
            // If field 2 appears more than once, the last value read wins.
            TroubleCode = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
