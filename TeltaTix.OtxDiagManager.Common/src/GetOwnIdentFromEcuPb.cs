/*
 * Holds a protobuf message made of a nested flash session message and two double values, block and
 * number, and converts it to and from the protobuf binary wire format. WriteTo and CalculateSize
 * skip the same fields: a null session, or a double that compares equal to zero. Because of this,
 * CalculateSize returns the exact byte count that WriteTo emits. Stream parsing reads tags until
 * it reaches zero and fills the same three fields. Any field it does not recognise is kept in the
 * unknown-field set and written back out unchanged.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TeltaTix.OtxDiagManager.Common {

#region Messages
public sealed class GetOwnIdentFromEcuPb : pb::IMessage<GetOwnIdentFromEcuPb> {
  /// <summary>
  /// Stays null until parsing or merging meets a field this type does not recognise.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GetOwnIdentFromEcuPb> Parser { get { return _parser; } }
  /// <summary>
  /// The parser's factory only builds an empty instance, and the parser then fills it through
  /// MergeFrom.
  /// </summary>
  private static readonly pb::MessageParser<GetOwnIdentFromEcuPb> _parser = new pb::MessageParser<GetOwnIdentFromEcuPb>(() => new GetOwnIdentFromEcuPb());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // The schema is looked up by position 17 in the shared file descriptor's message list, so that
    // position has to belong to this message.
    get { return global::TeltaTix.OtxDiagManager.Common.FlashCommandsPbReflection.Descriptor.MessageTypes[17]; }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetOwnIdentFromEcuPb() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetOwnIdentFromEcuPb(GetOwnIdentFromEcuPb other) : this() {
    // The nested session is cloned, so later edits to the copy's session do not reach the source;
    // the two doubles are plain value copies.
    flashSession_ = other.flashSession_ != null ? other.flashSession_.Clone() : null;
    block_ = other.block_;
    number_ = other.number_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetOwnIdentFromEcuPb Clone() {
    return new GetOwnIdentFromEcuPb(this);
  }

  /// <summary>Field number for the "flash_session" field.</summary>
  public const int FlashSessionFieldNumber = 1;
  private global::TeltaTix.OtxDiagManager.Common.DFlashSessionPb flashSession_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TeltaTix.OtxDiagManager.Common.DFlashSessionPb FlashSession {
    get { return flashSession_; }
    set {
      flashSession_ = value;
    }
  }

  /// <summary>Field number for the "block" field.</summary>
  public const int BlockFieldNumber = 2;
  private double block_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public double Block {
    get { return block_; }
    set {
      block_ = value;
    }
  }

  /// <summary>Field number for the "number" field.</summary>
  public const int NumberFieldNumber = 3;
  private double number_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public double Number {
    get { return number_; }
    set {
      number_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as GetOwnIdentFromEcuPb);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GetOwnIdentFromEcuPb other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (!object.Equals(FlashSession, other.FlashSession)) return false;
    // The bitwise comparison differs from ==: two NaNs with identical bits count as equal, and 0.0
    // and -0.0 count as different.
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Block, other.Block)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Number, other.Number)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Fields at their default contribute nothing, so a default instance hashes to the starting
    // value 1.
    if (flashSession_ != null) hash ^= FlashSession.GetHashCode();
    if (Block != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Block);
    if (Number != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Number);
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
    if (flashSession_ != null) {
      // Tag 10 is (field 1 << 3) | wire type 2, which is length-delimited; WriteMessage then
      // writes the length prefix followed by the body.
      output.WriteRawTag(10);
      output.WriteMessage(FlashSession);
    }
    if (Block != 0D) {
      // Tag 17 is (field 2 << 3) | wire type 1, which is fixed 64-bit, and is followed by the
      // 8-byte double.
      output.WriteRawTag(17);
      output.WriteDouble(Block);
    }
    if (Number != 0D) {
      // Tag 25 is (field 3 << 3) | 1; it uses the same fixed 64-bit encoding as Block.
      output.WriteRawTag(25);
      output.WriteDouble(Number);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (flashSession_ != null) {
      // One byte for tag 10, plus ComputeMessageSize, which already includes the nested length
      // prefix.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(FlashSession);
    }
    if (Block != 0D) {
      // One tag byte plus 8 value bytes, matching what WriteTo emits for a nonzero double.
      size += 1 + 8;
    }
    if (Number != 0D) {
      size += 1 + 8;
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GetOwnIdentFromEcuPb other) {
    if (other == null) {
      return;
    }
    // The nested session is merged field by field rather than replaced; an empty session is
    // created first when this instance has none.
    if (other.flashSession_ != null) {
      if (flashSession_ == null) {
        FlashSession = new global::TeltaTix.OtxDiagManager.Common.DFlashSessionPb();
      }
      FlashSession.MergeFrom(other.FlashSession);
    }
    // A zero in the other message counts as unset, so it never overwrites a nonzero value here.
    if (other.Block != 0D) {
      Block = other.Block;
    }
    if (other.Number != 0D) {
      Number = other.Number;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of input, and that ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unrecognised tags are stored rather than dropped, so they survive when the message is
          // written out again.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          // A repeated tag 10 merges into the session already read instead of replacing it.
          if (flashSession_ == null) {
            FlashSession = new global::TeltaTix.OtxDiagManager.Common.DFlashSessionPb();
          }
          input.ReadMessage(FlashSession);
          break;
        }
        case 17: {
          // If tag 17 appears more than once, the last value read wins.
          Block = input.ReadDouble();
          break;
        }
        case 25: {
          Number = input.ReadDouble();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
