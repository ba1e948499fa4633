/*
 * Holds one error report as a protobuf message with three fields (an integer code, an
 * ExceptionTypesPb kind and a text message) and converts it to and from the protobuf wire format.
 * WriteTo and CalculateSize emit or measure only the fields that differ from their defaults.
 * MergeFrom(CodedInputStream) reads those fields back by tag, and Parser supplies fresh instances
 * for that reading. Tags the class does not know are kept in _unknownFields, so they survive a
 * read-then-write round trip, and Equals, GetHashCode and Clone take them into account.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TeltaTix.OtxDiagManager.Common {

#region Messages
public sealed class ExceptionDataPb : pb::IMessage<ExceptionDataPb> {
  /// <summary>
  /// The factory returns an empty instance, which the parser then fills through
  /// MergeFrom(CodedInputStream).
  /// </summary>
  private static readonly pb::MessageParser<ExceptionDataPb> _parser = new pb::MessageParser<ExceptionDataPb>(() => new ExceptionDataPb());
  /// <summary>
  /// Stays null until an unrecognized tag is read or merged in, so every member that uses it either
  /// checks for null first or goes through a static UnknownFieldSet helper.
  /// </summary>
  pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<ExceptionDataPb> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Resolves to the first message type in the descriptor held by ExceptionDataPbReflection, so
    // this message must stay at index 0 there.
    get { return global::TeltaTix.OtxDiagManager.Common.ExceptionDataPbReflection.Descriptor.MessageTypes[0]; }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ExceptionDataPb() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ExceptionDataPb(ExceptionDataPb other) : this() {
    errorCode_ = other.errorCode_;
    exceptionType_ = other.exceptionType_;
    message_ = other.message_;
    // The copy gets its own unknown-field set from UnknownFieldSet.Clone. The three known fields
    // are an int, an enum and an immutable string, so plain assignment is enough for them.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ExceptionDataPb Clone() {
    return new ExceptionDataPb(this);
  }

  public const int ErrorCodeFieldNumber = 1;
  private int errorCode_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int ErrorCode {
    get { return errorCode_; }
    set {
      errorCode_ = value;
    }
  }

  public const int ExceptionTypeFieldNumber = 2;
  private global::TeltaTix.OtxDiagManager.Common.ExceptionTypesPb exceptionType_ = global::TeltaTix.OtxDiagManager.Common.ExceptionTypesPb.UnknownException;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TeltaTix.OtxDiagManager.Common.ExceptionTypesPb ExceptionType {
    get { return exceptionType_; }
    set {
      exceptionType_ = value;
    }
  }

  public const int MessageFieldNumber = 3;
  private string message_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Message {
    get { return message_; }
    set {
      // Null is rejected with an exception, so Message is never null and the Length checks
      // elsewhere cannot fail on it.
      message_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as ExceptionDataPb);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(ExceptionDataPb other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (ErrorCode != other.ErrorCode) return false;
    if (ExceptionType != other.ExceptionType) return false;
    if (Message != other.Message) return false;
    // Static object.Equals treats two null sets as equal, so messages without unknown fields
    // compare by their three known fields alone.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // Starts at 1 and XORs in only non-default fields, so a default instance hashes to 1 and equal
    // instances get equal hashes.
    int hash = 1;
    if (ErrorCode != 0) hash ^= ErrorCode.GetHashCode();
    if (ExceptionType != global::TeltaTix.OtxDiagManager.Common.ExceptionTypesPb.UnknownException) hash ^= ExceptionType.GetHashCode();
    if (Message.Length != 0) hash ^= Message.GetHashCode();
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
    if (ErrorCode != 0) {
      // Tag 8 is field 1 shifted left three bits with varint wire type 0: 1 << 3 | 0 = 8.
      output.WriteRawTag(8);
      output.WriteInt32(ErrorCode);
    }
    if (ExceptionType != global::TeltaTix.OtxDiagManager.Common.ExceptionTypesPb.UnknownException) {
      // Tag 16 is field 2 with varint wire type: 2 << 3 | 0 = 16. The enum goes out as its integer
      // value.
      output.WriteRawTag(16);
      output.WriteEnum((int) ExceptionType);
    }
    if (Message.Length != 0) {
      // Tag 26 is field 3 with length-delimited wire type 2: 3 << 3 | 2 = 26.
      output.WriteRawTag(26);
      output.WriteString(Message);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (ErrorCode != 0) {
      // Each present field costs one tag byte plus its payload. For example, ErrorCode 300 needs a
      // two-byte varint, giving 3 bytes, while a negative ErrorCode is sign-extended to a ten-byte
      // varint, giving 11.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ErrorCode);
    }
    if (ExceptionType != global::TeltaTix.OtxDiagManager.Common.ExceptionTypesPb.UnknownException) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ExceptionType);
    }
    if (Message.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Message);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(ExceptionDataPb other) {
    if (other == null) {
      return;
    }
    // Only non-default values overwrite, so merging can never reset a field back to 0,
    // UnknownException or an empty string.
    if (other.ErrorCode != 0) {
      ErrorCode = other.ErrorCode;
    }
    if (other.ExceptionType != global::TeltaTix.OtxDiagManager.Common.ExceptionTypesPb.UnknownException) {
      ExceptionType = other.ExceptionType;
    }
    if (other.Message.Length != 0) {
      Message = other.Message;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop. Empty input leaves every
    // field at its default, and a repeated tag lets the later value win.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Tags other than 8, 16 and 26 are stored rather than dropped, and WriteTo appends them
          // after the known fields.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          ErrorCode = input.ReadInt32();
          break;
        }
        case 16: {
          // The integer is cast straight to the enum, so a number with no named ExceptionTypesPb
          // member is kept rather than rejected.
          ExceptionType = (global::TeltaTix.OtxDiagManager.Common.ExceptionTypesPb) input.ReadEnum();
          break;
        }
        case 26: {
          Message = input.ReadString();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
