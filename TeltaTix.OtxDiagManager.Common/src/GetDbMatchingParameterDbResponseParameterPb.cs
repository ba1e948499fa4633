/*
 * Wraps one matching parameter instance (field 1) in a protobuf message. A new instance comes from
 * Parser or the constructors and is serialized through CalculateSize and WriteTo, which omit the
 * field while it is null. MergeFrom, from another message or from a stream, merges into the
 * existing nested parameter rather than replacing it. Any field whose tag is not handled is kept
 * in _unknownFields, compared by Equals, folded into the hash and written back after the known
 * field.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TeltaTix.OtxDiagManager.Common {

  /// <summary>
  ///  Returns the DB response parameter belonging to matching parameter.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class GetDbMatchingParameterDbResponseParameterPb : pb::IMessage<GetDbMatchingParameterDbResponseParameterPb> {
    /// <summary>
    /// Shared parser; the lambda gives each parse its own empty message to fill.
    /// </summary>
    private static readonly pb::MessageParser<GetDbMatchingParameterDbResponseParameterPb> _parser = new pb::MessageParser<GetDbMatchingParameterDbResponseParameterPb>(() => new GetDbMatchingParameterDbResponseParameterPb());
    /// <summary>
    /// Remains null until a tag with no matching case is read; null is treated as empty throughout.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<GetDbMatchingParameterDbResponseParameterPb> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Position 22 in the shared reflection descriptor's message list must be this message's own
      // position; if the two differ, reflection and JSON output would read the wrong layout.
      get { return global::TeltaTix.OtxDiagManager.Common.DiagDataBrowsingPlusCommandsPbReflection.Descriptor.MessageTypes[22]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetDbMatchingParameterDbResponseParameterPb() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetDbMatchingParameterDbResponseParameterPb(GetDbMatchingParameterDbResponseParameterPb other) : this() {
      // The nested parameter is cloned, so editing the copy's parameter cannot change the source.
      dbMatchingParameter_ = other.dbMatchingParameter_ != null ? other.dbMatchingParameter_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetDbMatchingParameterDbResponseParameterPb Clone() {
      return new GetDbMatchingParameterDbResponseParameterPb(this);
    }

    /// <summary>Field number for the "dbMatchingParameter" field.</summary>
    public const int DbMatchingParameterFieldNumber = 1;
    private global::TeltaTix.OtxDiagManager.Common.DDbMatchingParameterPb dbMatchingParameter_;
    /// <summary>
    /// Matching parameter instance
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TeltaTix.OtxDiagManager.Common.DDbMatchingParameterPb DbMatchingParameter {
      get { return dbMatchingParameter_; }
      // No copy is made and null is allowed; null means the field is absent on the wire.
      set {
        dbMatchingParameter_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as GetDbMatchingParameterDbResponseParameterPb);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(GetDbMatchingParameterDbResponseParameterPb other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and one null as unequal before calling the nested
      // Equals.
      if (!object.Equals(DbMatchingParameter, other.DbMatchingParameter)) return false;
      // Unknown fields must also match for the messages to be equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Skipping a null field keeps the hash in step with Equals, where null fields match each
      // other.
      if (dbMatchingParameter_ != null) hash ^= DbMatchingParameter.GetHashCode();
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
      if (dbMatchingParameter_ != null) {
        // Tag 10 marks field 1 as length-delimited: (1 << 3) | 2.
        output.WriteRawTag(10);
        output.WriteMessage(DbMatchingParameter);
      }
      if (_unknownFields != null) {
        // Unknown fields are emitted last, keeping them through a read-then-write pass.
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (dbMatchingParameter_ != null) {
        // The tag byte plus the nested length prefix and body: an 8-byte body gives 1 + 1 + 8 =
        // 10.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DbMatchingParameter);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(GetDbMatchingParameterDbResponseParameterPb other) {
      if (other == null) {
        return;
      }
      if (other.dbMatchingParameter_ != null) {
        // A nested parameter is created only when missing; otherwise other's values merge into the
        // one already held and fields set only here are kept.
        if (dbMatchingParameter_ == null) {
          DbMatchingParameter = new global::TeltaTix.OtxDiagManager.Common.DDbMatchingParameterPb();
        }
        DbMatchingParameter.MergeFrom(other.DbMatchingParameter);
      }
      // Unknown fields from other are added to this message's set.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag yields 0 once the input is used up, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unhandled tags are read into _unknownFields instead of causing an error.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            if (dbMatchingParameter_ == null) {
              DbMatchingParameter = new global::TeltaTix.OtxDiagManager.Common.DDbMatchingParameterPb();
            }
            // A repeated field 1 merges into the parameter already read.
            input.ReadMessage(DbMatchingParameter);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
