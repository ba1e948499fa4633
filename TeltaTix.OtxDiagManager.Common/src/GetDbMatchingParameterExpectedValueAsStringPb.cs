/*
 * Holds one matching parameter instance (field 1) as a protobuf message. The object is created
 * through Parser or the constructors, sized by CalculateSize and written by WriteTo, which drop
 * the field while it is null. The MergeFrom overloads merge into the existing nested parameter
 * instead of overwriting it. Data under tags this type does not handle stays in _unknownFields,
 * affects Equals and GetHashCode, and is written out again after the known field.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TeltaTix.OtxDiagManager.Common {

  /// <summary>
  ///  Returns the expected value of matching parameter of type string.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class GetDbMatchingParameterExpectedValueAsStringPb : pb::IMessage<GetDbMatchingParameterExpectedValueAsStringPb> {
    /// <summary>
    /// Single static parser; each parse starts from a new empty message made by the lambda.
    /// </summary>
    private static readonly pb::MessageParser<GetDbMatchingParameterExpectedValueAsStringPb> _parser = new pb::MessageParser<GetDbMatchingParameterExpectedValueAsStringPb>(() => new GetDbMatchingParameterExpectedValueAsStringPb());
    /// <summary>
    /// Null until an unhandled tag shows up; all methods below treat null as having no unknown
    /// data.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<GetDbMatchingParameterExpectedValueAsStringPb> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 23 ties this type to its entry in the shared reflection descriptor, so the message
      // order there must keep this message at position 23.
      get { return global::TeltaTix.OtxDiagManager.Common.DiagDataBrowsingPlusCommandsPbReflection.Descriptor.MessageTypes[23]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetDbMatchingParameterExpectedValueAsStringPb() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetDbMatchingParameterExpectedValueAsStringPb(GetDbMatchingParameterExpectedValueAsStringPb other) : this() {
      // Cloning the nested parameter gives the copy its own instance; a null field stays null.
      dbMatchingParameter_ = other.dbMatchingParameter_ != null ? other.dbMatchingParameter_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetDbMatchingParameterExpectedValueAsStringPb Clone() {
      return new GetDbMatchingParameterExpectedValueAsStringPb(this);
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
      // The given reference is stored directly, so changes the caller makes to it later show up
      // here; null clears the field.
      set {
        dbMatchingParameter_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as GetDbMatchingParameterExpectedValueAsStringPb);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(GetDbMatchingParameterExpectedValueAsStringPb other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Null-safe: a null on one side only makes the messages unequal, nulls on both sides pass.
      if (!object.Equals(DbMatchingParameter, other.DbMatchingParameter)) return false;
      // Messages that differ only in unknown fields still compare unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // A null field adds nothing, so an empty message hashes to 1.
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
        // Tag 10 is field 1 with the length-delimited wire type: (1 << 3) | 2.
        output.WriteRawTag(10);
        output.WriteMessage(DbMatchingParameter);
      }
      if (_unknownFields != null) {
        // Unknown fields are written after field 1 so they are carried through unchanged.
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (dbMatchingParameter_ != null) {
        // One tag byte plus the prefixed nested size: a 200-byte body needs a 2-byte length
        // varint, so 1 + 2 + 200 = 203.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DbMatchingParameter);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(GetDbMatchingParameterExpectedValueAsStringPb other) {
      if (other == null) {
        return;
      }
      if (other.dbMatchingParameter_ != null) {
        // The nested parameter is created only if absent; an existing one keeps its fields and
        // takes other's set values on top.
        if (dbMatchingParameter_ == null) {
          DbMatchingParameter = new global::TeltaTix.OtxDiagManager.Common.DDbMatchingParameterPb();
        }
        DbMatchingParameter.MergeFrom(other.DbMatchingParameter);
      }
      // Both unknown-field sets are combined into the result.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reading stops when ReadTag returns 0 at the end of the input.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // A tag with no case below is kept in _unknownFields and does not stop the parse.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            if (dbMatchingParameter_ == null) {
              DbMatchingParameter = new global::TeltaTix.OtxDiagManager.Common.DDbMatchingParameterPb();
            }
            // Every occurrence of field 1 merges into the same nested parameter.
            input.ReadMessage(DbMatchingParameter);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
