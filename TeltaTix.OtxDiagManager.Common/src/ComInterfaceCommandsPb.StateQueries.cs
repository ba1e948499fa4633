/*
 * Three request messages share one shape: each carries a single optional DComInterfacePb
 * sub-message in field 1 and nothing else, so the classes differ only in name and in which entry
 * of the ComInterfaceCommandsPbReflection descriptor they point at. Every class follows the same
 * cycle: Parser builds a fresh instance and fills it through MergeFrom(CodedInputStream),
 * CalculateSize and WriteTo serialize it, and Clone, Equals and GetHashCode treat the sub-message
 * by value. Presence of the interface is tracked only by null. Any field the reader does not
 * recognise is kept in _unknownFields and written back after the known field.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TeltaTix.OtxDiagManager.Common {

#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class GetIgnitionStateFromComInterfacePb : pb::IMessage<GetIgnitionStateFromComInterfacePb> {
  /// <summary>
  /// One parser per type, shared by all callers; its factory lambda gives each parse a new empty
  /// message to merge into.
  /// </summary>
  private static readonly pb::MessageParser<GetIgnitionStateFromComInterfacePb> _parser = new pb::MessageParser<GetIgnitionStateFromComInterfacePb>(() => new GetIgnitionStateFromComInterfacePb());
  /// <summary>
  /// Stays null until a parse or merge meets an unrecognised field, which lets the size, write and
  /// hash paths skip it with a single null test.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  public static pb::MessageParser<GetIgnitionStateFromComInterfacePb> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Zero-based index 13 in the message list of the ComInterfaceCommandsPbReflection file
    // descriptor; it must match the order of messages there, or reflection and JSON output would
    // describe another message's fields.
    get { return global::TeltaTix.OtxDiagManager.Common.ComInterfaceCommandsPbReflection.Descriptor.MessageTypes[13]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public GetIgnitionStateFromComInterfacePb() {
    // Partial hook: if no other part of this partial class gives it a body, the language drops the
    // call entirely.
    OnConstruction();
  }

  partial void OnConstruction();

  public GetIgnitionStateFromComInterfacePb(GetIgnitionStateFromComInterfacePb other) : this() {
    // Deep copy: the sub-message is cloned rather than shared, so editing the copy's interface
    // names leaves the source untouched; a null source interface stays null.
    ComInterface = other.comInterface_ != null ? other.ComInterface.Clone() : null;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  public GetIgnitionStateFromComInterfacePb Clone() {
    return new GetIgnitionStateFromComInterfacePb(this);
  }

  /// <summary>Field number for the "ComInterface" field.</summary>
  public const int ComInterfaceFieldNumber = 1;
  private global::TeltaTix.OtxDiagManager.Common.DComInterfacePb comInterface_;
  public global::TeltaTix.OtxDiagManager.Common.DComInterfacePb ComInterface {
    get { return comInterface_; }
    set {
      // No null check here, unlike the string setters of DComInterfacePb: null is the legal way to
      // mark the interface as absent.
      comInterface_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as GetIgnitionStateFromComInterfacePb);
  }

  public bool Equals(GetIgnitionStateFromComInterfacePb other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals compares the sub-messages by value and treats two nulls as equal, but a null
    // interface and an empty one compare unequal.
    if (!object.Equals(ComInterface, other.ComInterface)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  public override int GetHashCode() {
    int hash = 1;
    // The hash starts at 1 and XORs in only the parts that are present, so a message with no
    // interface and no unknown fields hashes to 1.
    if (comInterface_ != null) hash ^= ComInterface.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
    if (comInterface_ != null) {
      // Tag 10 is field 1 shifted left by three (8) plus wire type 2 for length-delimited data; an
      // empty but non-null interface is still written, as tag 10 followed by length 0.
      output.WriteRawTag(10);
      output.WriteMessage(ComInterface);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  public int CalculateSize() {
    int size = 0;
    if (comInterface_ != null) {
      // One byte for the tag plus the length prefix and body; an empty interface gives 1 + 1 = 2
      // bytes. This must agree byte for byte with what WriteTo emits.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ComInterface);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  public void MergeFrom(GetIgnitionStateFromComInterfacePb other) {
    if (other == null) {
      return;
    }
    if (other.comInterface_ != null) {
      if (comInterface_ == null) {
        // Creating the target only when absent means names already held here survive wherever the
        // other interface has empty strings.
        ComInterface = new global::TeltaTix.OtxDiagManager.Common.DComInterfacePb();
      }
      ComInterface.MergeFrom(other.ComInterface);
    }
    // Unknown fields from both sides are combined rather than the other's replacing these.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          if (comInterface_ == null) {
            ComInterface = new global::TeltaTix.OtxDiagManager.Common.DComInterfacePb();
          }
          input.ReadMessage(ComInterface);
          break;
        }
      }
    }
  }

}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class IsEthernetActivatedPb : pb::IMessage<IsEthernetActivatedPb> {
  private static readonly pb::MessageParser<IsEthernetActivatedPb> _parser = new pb::MessageParser<IsEthernetActivatedPb>(() => new IsEthernetActivatedPb());
  private pb::UnknownFieldSet _unknownFields;
  public static pb::MessageParser<IsEthernetActivatedPb> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Zero-based index 14, the entry right after the ignition-state request; the same ordering
    // rule applies as for the other two classes.
    get { return global::TeltaTix.OtxDiagManager.Common.ComInterfaceCommandsPbReflection.Descriptor.MessageTypes[14]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public IsEthernetActivatedPb() {
    OnConstruction();
  }

  partial void OnConstruction();

  public IsEthernetActivatedPb(IsEthernetActivatedPb other) : this() {
    // Same deep-copy rule as the ignition-state request: the sub-message is cloned, the unknown
    // fields copied.
    ComInterface = other.comInterface_ != null ? other.ComInterface.Clone() : null;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  public IsEthernetActivatedPb Clone() {
    return new IsEthernetActivatedPb(this);
  }

  /// <summary>Field number for the "ComInterface" field.</summary>
  public const int ComInterfaceFieldNumber = 1;
  private global::TeltaTix.OtxDiagManager.Common.DComInterfacePb comInterface_;
  public global::TeltaTix.OtxDiagManager.Common.DComInterfacePb ComInterface {
    get { return comInterface_; }
    set {
      comInterface_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as IsEthernetActivatedPb);
  }

  public bool Equals(IsEthernetActivatedPb other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (!object.Equals(ComInterface, other.ComInterface)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  public override int GetHashCode() {
    int hash = 1;
    // Present interface contributes its own value hash, so two messages with equal names hash
    // alike as Equals requires.
    if (comInterface_ != null) hash ^= ComInterface.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
    if (comInterface_ != null) {
      output.WriteRawTag(10);
      output.WriteMessage(ComInterface);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  public int CalculateSize() {
    int size = 0;
    if (comInterface_ != null) {
      // Kept in step with WriteTo below: the tag byte is counted only when the interface is
      // non-null.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ComInterface);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  public void MergeFrom(IsEthernetActivatedPb other) {
    if (other == null) {
      return;
    }
    if (other.comInterface_ != null) {
      if (comInterface_ == null) {
        ComInterface = new global::TeltaTix.OtxDiagManager.Common.DComInterfacePb();
      }
      // MergeFrom on the existing sub-message, not assignment, so a merge can fill in only some of
      // the names.
      ComInterface.MergeFrom(other.ComInterface);
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag yields 0 at end of input, which ends the loop; this message reads until its stream
    // is exhausted.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Any tag other than 10 is stored rather than dropped, so writing the message back keeps
          // it after the known field.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          if (comInterface_ == null) {
            ComInterface = new global::TeltaTix.OtxDiagManager.Common.DComInterfacePb();
          }
          input.ReadMessage(ComInterface);
          break;
        }
      }
    }
  }

}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class IsInterfaceConnectedPb : pb::IMessage<IsInterfaceConnectedPb> {
  private static readonly pb::MessageParser<IsInterfaceConnectedPb> _parser = new pb::MessageParser<IsInterfaceConnectedPb>(() => new IsInterfaceConnectedPb());
  private pb::UnknownFieldSet _unknownFields;
  public static pb::MessageParser<IsInterfaceConnectedPb> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Zero-based index 15, the last of the three state queries here; reordering messages in the
    // descriptor would require changing all three indices.
    get { return global::TeltaTix.OtxDiagManager.Common.ComInterfaceCommandsPbReflection.Descriptor.MessageTypes[15]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public IsInterfaceConnectedPb() {
    OnConstruction();
  }

  partial void OnConstruction();

  public IsInterfaceConnectedPb(IsInterfaceConnectedPb other) : this() {
    // Copy constructor shares nothing mutable with its source: the interface is cloned, and a null
    // one stays null.
    ComInterface = other.comInterface_ != null ? other.ComInterface.Clone() : null;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  public IsInterfaceConnectedPb Clone() {
    return new IsInterfaceConnectedPb(this);
  }

  /// <summary>Field number for the "ComInterface" field.</summary>
  public const int ComInterfaceFieldNumber = 1;
  private global::TeltaTix.OtxDiagManager.Common.DComInterfacePb comInterface_;
  public global::TeltaTix.OtxDiagManager.Common.DComInterfacePb ComInterface {
    get { return comInterface_; }
    set {
      // Null marks the interface as absent; WriteTo and CalculateSize then emit nothing for field
      // 1.
      comInterface_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as IsInterfaceConnectedPb);
  }

  public bool Equals(IsInterfaceConnectedPb other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Value comparison through object.Equals, so two separate but equal interfaces make the
    // requests equal.
    if (!object.Equals(ComInterface, other.ComInterface)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  public override int GetHashCode() {
    int hash = 1;
    if (comInterface_ != null) hash ^= ComInterface.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
    if (comInterface_ != null) {
      // Known field first, unknown fields after, so unknown data that preceded field 1 in the
      // input follows it on output.
      output.WriteRawTag(10);
      output.WriteMessage(ComInterface);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  public int CalculateSize() {
    int size = 0;
    if (comInterface_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ComInterface);
    }
    if (_unknownFields != null) {
      // Unknown fields add exactly the bytes they wrote, keeping the total equal to the WriteTo
      // output.
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  public void MergeFrom(IsInterfaceConnectedPb other) {
    if (other == null) {
      return;
    }
    if (other.comInterface_ != null) {
      if (comInterface_ == null) {
        ComInterface = new global::TeltaTix.OtxDiagManager.Common.DComInterfacePb();
      }
      // Merges names into the existing interface rather than replacing it, so empty names from the
      // other side change nothing.
      ComInterface.MergeFrom(other.ComInterface);
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        // If field 1 appears more than once in the input, each occurrence merges into the same
        // sub-message, so later non-empty names win and other names stay.
        case 10: {
          if (comInterface_ == null) {
            ComInterface = new global::TeltaTix.OtxDiagManager.Common.DComInterfacePb();
          }
          // ReadMessage reads the length prefix and merges only that many bytes into ComInterface.
          input.ReadMessage(ComInterface);
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
