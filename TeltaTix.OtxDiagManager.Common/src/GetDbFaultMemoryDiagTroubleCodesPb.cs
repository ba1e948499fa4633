/*
 * Wraps a single fault memory instance (field 1) as a protobuf message. Parser builds it from
 * bytes, and WriteTo and CalculateSize turn it back into bytes, leaving the field out while it is
 * null. MergeFrom combines a second message or a stream into this one, merging the nested instance
 * rather than swapping it. Fields with tags this type does not handle are carried in
 * _unknownFields, take part in equality, and are written out again after the known field.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TeltaTix.OtxDiagManager.Common {

  /// <summary>
  ///  Returns the OTX instance values referring to the trouble codes of a fault memory instance.
  /// 
  ///  NOTE: Individual instances may occur multiple times.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class GetDbFaultMemoryDiagTroubleCodesPb : pb::IMessage<GetDbFaultMemoryDiagTroubleCodesPb> {
    /// <summary>
    /// A static parser whose factory creates a new empty message for every parse.
    /// </summary>
    private static readonly pb::MessageParser<GetDbFaultMemoryDiagTroubleCodesPb> _parser = new pb::MessageParser<GetDbFaultMemoryDiagTroubleCodesPb>(() => new GetDbFaultMemoryDiagTroubleCodesPb());
    /// <summary>
    /// Null until an unhandled tag is read; each method treats null as no unknown data.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<GetDbFaultMemoryDiagTroubleCodesPb> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 21 must equal this message's position among the message types of the shared
      // reflection descriptor, or the descriptor would describe another message.
      get { return global::TeltaTix.OtxDiagManager.Common.DiagDataBrowsingPlusCommandsPbReflection.Descriptor.MessageTypes[21]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetDbFaultMemoryDiagTroubleCodesPb() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetDbFaultMemoryDiagTroubleCodesPb(GetDbFaultMemoryDiagTroubleCodesPb other) : this() {
      // The copy gets its own clone of the nested instance, so the two messages can change
      // independently afterward.
      dbFaultMemory_ = other.dbFaultMemory_ != null ? other.dbFaultMemory_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetDbFaultMemoryDiagTroubleCodesPb Clone() {
      return new GetDbFaultMemoryDiagTroubleCodesPb(this);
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
      // Stores the given reference without copying; assigning null removes the field from output.
      set {
        dbFaultMemory_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as GetDbFaultMemoryDiagTroubleCodesPb);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(GetDbFaultMemoryDiagTroubleCodesPb other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Null-safe comparison of the nested instances, which are compared by their own Equals.
      if (!object.Equals(DbFaultMemory, other.DbFaultMemory)) return false;
      // Differing unknown data makes two messages unequal even when their fault memories match.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // The field is skipped while null, so a message with no content hashes to 1.
      int hash = 1;
      if (dbFaultMemory_ != null) hash ^= DbFaultMemory.GetHashCode();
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
        // Tag 10 is field 1 encoded as length-delimited: (1 << 3) | 2.
        output.WriteRawTag(10);
        output.WriteMessage(DbFaultMemory);
      }
      if (_unknownFields != null) {
        // Unknown fields follow the known field, so they pass through unchanged to whoever reads
        // the output.
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (dbFaultMemory_ != null) {
        // The tag takes 1 byte; ComputeMessageSize adds the length prefix and body, so a 3-byte
        // body gives 1 + 1 + 3 = 5.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DbFaultMemory);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(GetDbFaultMemoryDiagTroubleCodesPb other) {
      if (other == null) {
        return;
      }
      if (other.dbFaultMemory_ != null) {
        // A nested instance is created only when this side has none; otherwise other's values are
        // merged into the one already held.
        if (dbFaultMemory_ == null) {
          DbFaultMemory = new global::TeltaTix.OtxDiagManager.Common.DDbFaultMemoryPb();
        }
        DbFaultMemory.MergeFrom(other.DbFaultMemory);
      }
      // Unknown fields from both sides are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop runs until ReadTag returns 0 at the end of the input.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // An unhandled tag is kept, not dropped, so it survives being written back out.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            if (dbFaultMemory_ == null) {
              DbFaultMemory = new global::TeltaTix.OtxDiagManager.Common.DDbFaultMemoryPb();
            }
            // When field 1 appears several times, each occurrence merges into the same instance.
            input.ReadMessage(DbFaultMemory);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
