/*
 * Carries one parameter instance (field 1) as a protobuf message. Parser and the constructors
 * create it, while CalculateSize and WriteTo serialize it and leave out the field while it is
 * null. Both MergeFrom overloads merge into an existing nested parameter instead of replacing it.
 * Fields with tags this type does not handle are kept in _unknownFields, included in equality and
 * the hash, and written back out after the known field.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TeltaTix.OtxDiagManager.Common {

  /// <summary>
  ///  Returns the available audiences with their states.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class GetDbParameterAudienceStatesPb : pb::IMessage<GetDbParameterAudienceStatesPb> {
    /// <summary>
    /// The shared parser creates a fresh empty message through its lambda for every parse.
    /// </summary>
    private static readonly pb::MessageParser<GetDbParameterAudienceStatesPb> _parser = new pb::MessageParser<GetDbParameterAudienceStatesPb>(() => new GetDbParameterAudienceStatesPb());
    /// <summary>
    /// Stays null until an unhandled tag is read; null is handled as empty everywhere.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<GetDbParameterAudienceStatesPb> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Position 24 in the shared reflection descriptor must be this message's own entry, since
      // reflection and JSON output use the layout found there.
      get { return global::TeltaTix.OtxDiagManager.Common.DiagDataBrowsingPlusCommandsPbReflection.Descriptor.MessageTypes[24]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetDbParameterAudienceStatesPb() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetDbParameterAudienceStatesPb(GetDbParameterAudienceStatesPb other) : this() {
      // A deep copy: the nested parameter is cloned, so neither message sees the other's later
      // changes.
      dbParameter_ = other.dbParameter_ != null ? other.dbParameter_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetDbParameterAudienceStatesPb Clone() {
      return new GetDbParameterAudienceStatesPb(this);
    }

    /// <summary>Field number for the "dbParameter" field.</summary>
    public const int DbParameterFieldNumber = 1;
    private global::TeltaTix.OtxDiagManager.Common.DDbParameterPb dbParameter_;
    /// <summary>
    /// Parameter instance
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TeltaTix.OtxDiagManager.Common.DDbParameterPb DbParameter {
      get { return dbParameter_; }
      // Stores the reference as given; null removes the field from output and from the hash.
      set {
        dbParameter_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as GetDbParameterAudienceStatesPb);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(GetDbParameterAudienceStatesPb other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the nested parameters by value and tolerates null on either side.
      if (!object.Equals(DbParameter, other.DbParameter)) return false;
      // Unknown fields must match too for the messages to count as equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // A null parameter is skipped, so equal empty messages both hash to 1.
      if (dbParameter_ != null) hash ^= DbParameter.GetHashCode();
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
      if (dbParameter_ != null) {
        // Tag 10 encodes field 1 as length-delimited: (1 << 3) | 2.
        output.WriteRawTag(10);
        output.WriteMessage(DbParameter);
      }
      if (_unknownFields != null) {
        // Unknown fields are written last so they survive a read-then-write pass.
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (dbParameter_ != null) {
        // One tag byte plus the prefixed body: a 4-byte body gives 1 + 1 + 4 = 6.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DbParameter);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(GetDbParameterAudienceStatesPb other) {
      if (other == null) {
        return;
      }
      if (other.dbParameter_ != null) {
        // A nested parameter is created only when none is held; otherwise other's values merge
        // into the existing one.
        if (dbParameter_ == null) {
          DbParameter = new global::TeltaTix.OtxDiagManager.Common.DDbParameterPb();
        }
        DbParameter.MergeFrom(other.DbParameter);
      }
      // Unknown fields of both messages are merged.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 when input ends, which stops the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unhandled tags are kept in _unknownFields instead of failing the parse.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            if (dbParameter_ == null) {
              DbParameter = new global::TeltaTix.OtxDiagManager.Common.DDbParameterPb();
            }
            // Each repeated field 1 merges into the same parameter instance.
            input.ReadMessage(DbParameter);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
