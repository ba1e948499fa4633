/*
 * A protobuf message that carries one optional DResultPb in field 1. Any unrecognized fields read
 * from input are kept and written back out on serialization. Cloning, equality, hashing, size
 * calculation and writing all treat a null Result as absent.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TeltaTix.OtxDiagManager.Common {

  public sealed class OnPrimitiveBufferHasResultPb : pb::IMessage<OnPrimitiveBufferHasResultPb> {
    private static readonly pb::MessageParser<OnPrimitiveBufferHasResultPb> _parser = new pb::MessageParser<OnPrimitiveBufferHasResultPb>(() => new OnPrimitiveBufferHasResultPb());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<OnPrimitiveBufferHasResultPb> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Takes the message at position 30 in the DiagComCommandsPbReflection descriptor. That index
      // must match where this message sits in that descriptor.
      get { return global::TeltaTix.OtxDiagManager.Common.DiagComCommandsPbReflection.Descriptor.MessageTypes[30]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OnPrimitiveBufferHasResultPb() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OnPrimitiveBufferHasResultPb(OnPrimitiveBufferHasResultPb other) : this() {
      // Clones the nested result, so changing the copy's Result afterwards leaves the source
      // untouched.
      Result = other.result_ != null ? other.Result.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OnPrimitiveBufferHasResultPb Clone() {
      return new OnPrimitiveBufferHasResultPb(this);
    }

    /// <summary>Field number for the "Result" field.</summary>
    public const int ResultFieldNumber = 1;
    private global::TeltaTix.OtxDiagManager.Common.DResultPb result_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TeltaTix.OtxDiagManager.Common.DResultPb Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as OnPrimitiveBufferHasResultPb);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(OnPrimitiveBufferHasResultPb other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals returns true when both results are null and otherwise calls the virtual
      // Equals. Two messages match only when both results are absent or equal.
      if (!object.Equals(Result, other.Result)) return false;
      // Unknown fields count too, so a message parsed with an extra field differs from one without
      // it.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash starts at 1 and XORs in only the parts that are present, so an empty message
      // hashes to 1.
      if (result_ != null) hash ^= Result.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (result_ != null) {
        // Tag 10 is field number 1 shifted left three bits (8) OR wire type 2 (length-delimited):
        // 8 | 2 = 10.
        output.WriteRawTag(10);
        output.WriteMessage(Result);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (result_ != null) {
        // The 1 counts the single tag byte. ComputeMessageSize adds the length prefix plus the
        // nested message's bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Result);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(OnPrimitiveBufferHasResultPb other) {
      if (other == null) {
        return;
      }
      // A present result is merged field by field into the existing one rather than replacing it.
      // A fresh DResultPb is created first when this side has none.
      if (other.result_ != null) {
        if (result_ == null) {
          Result = new global::TeltaTix.OtxDiagManager.Common.DResultPb();
        }
        Result.MergeFrom(other.Result);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognized tags are stored so that they survive a parse-then-write round trip.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            if (result_ == null) {
              Result = new global::TeltaTix.OtxDiagManager.Common.DResultPb();
            }
            // ReadMessage merges into the existing Result, so field 1 appearing twice in the input
            // combines the two results rather than keeping only the last.
            input.ReadMessage(Result);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
