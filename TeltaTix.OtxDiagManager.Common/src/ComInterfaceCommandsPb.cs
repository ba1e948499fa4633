/*
 * Defines four protobuf messages for commands that act on a communication interface; each holds a
 * DComInterfacePb submessage, and two also carry string fields and, in one case, a bool. Bytes
 * come in through each class's static Parser, whose factory makes a blank instance that
 * MergeFrom(CodedInputStream) fills tag by tag. WriteTo sends the fields back out in field-number
 * order, and CalculateSize must count exactly the bytes WriteTo emits. Fields left at their
 * default (null submessage, empty string, false) are never written, so on the wire an absent field
 * and a default field look the same. Each class finds its reflection descriptor by a fixed index
 * into ComInterfaceCommandsPbReflection.Descriptor.MessageTypes, so those indexes depend on the
 * message order there.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TeltaTix.OtxDiagManager.Common {

#region Messages
/// <summary>
/// Message with one submessage field, comInterface (field 1); an unset field is held as null, not
/// as an empty instance, so every member checks for null before touching it.
/// </summary>
public sealed class DeactivateEthernetPb : pb::IMessage<DeactivateEthernetPb> {
  /// <summary>
  /// One parser shared by all callers; its lambda only builds an empty instance, and parsing then
  /// runs through MergeFrom(CodedInputStream) on that instance.
  /// </summary>
  private static readonly pb::MessageParser<DeactivateEthernetPb> _parser = new pb::MessageParser<DeactivateEthernetPb>(() => new DeactivateEthernetPb());
  /// <summary>
  /// Holds wire fields whose tags this class does not handle; it stays null until the first such
  /// tag, and WriteTo sends it back out, so unknown data survives a read-then-write round trip.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<DeactivateEthernetPb> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 3 in the descriptor's message list; if the message order there changes, this index
    // must change with it or reflection will describe a different message.
    get { return global::TeltaTix.OtxDiagManager.Common.ComInterfaceCommandsPbReflection.Descriptor.MessageTypes[3]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public DeactivateEthernetPb() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public DeactivateEthernetPb(DeactivateEthernetPb other) : this() {
    // The submessage is cloned so that later edits to the copy leave the source untouched; a null
    // source field stays null.
    ComInterface = other.comInterface_ != null ? other.ComInterface.Clone() : null;
    // Unknown fields are copied too, so the clone writes the same bytes as the original.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public DeactivateEthernetPb Clone() {
    return new DeactivateEthernetPb(this);
  }

  /// <summary>Field number for the "comInterface" field.</summary>
  public const int ComInterfaceFieldNumber = 1;
  private global::TeltaTix.OtxDiagManager.Common.DComInterfacePb comInterface_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TeltaTix.OtxDiagManager.Common.DComInterfacePb ComInterface {
    get { return comInterface_; }
    // Accepts null, which clears the field so that WriteTo and CalculateSize skip it.
    set {
      comInterface_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as DeactivateEthernetPb);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(DeactivateEthernetPb other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals treats two nulls as equal and otherwise uses DComInterfacePb's value equality,
    // so two separate but identical submessages compare equal.
    if (!object.Equals(ComInterface, other.ComInterface)) return false;
    // Unknown fields take part in equality, so two messages parsed from bytes that differ only in
    // an unhandled field are not equal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // The hash starts at 1 and XORs in each set field; with nothing set and no unknown fields the
    // result is 1.
    int hash = 1;
    if (comInterface_ != null) hash ^= ComInterface.GetHashCode();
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
    if (comInterface_ != null) {
      // Tag 10 is (1 << 3) | 2, meaning field 1 with the length-delimited wire type; WriteMessage
      // then writes the length prefix and the submessage bytes.
      output.WriteRawTag(10);
      output.WriteMessage(ComInterface);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (comInterface_ != null) {
      // The 1 is the single byte of tag 10; ComputeMessageSize already includes the length prefix,
      // so this total matches what WriteTo writes.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ComInterface);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(DeactivateEthernetPb other) {
    // Merging from null changes nothing.
    if (other == null) {
      return;
    }
    if (other.comInterface_ != null) {
      // When this side has no submessage, an empty one is created and merged into rather than
      // sharing other's instance, so the two messages never alias the same object.
      if (comInterface_ == null) {
        ComInterface = new global::TeltaTix.OtxDiagManager.Common.DComInterfacePb();
      }
      // The merge works field by field, so fields set here but unset in other's submessage are
      // kept.
      ComInterface.MergeFrom(other.ComInterface);
    }
    // Unknown fields from both sides are combined, not replaced.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
    // loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any tag not listed, including field 1 sent with a different wire type, is kept as an
          // unknown field instead of being dropped.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          // If field 1 occurs more than once, later copies are merged into the submessage already
          // read, as protobuf requires for embedded messages.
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

/// <summary>
/// Message holding comInterface (field 1) plus the strings identifier, ecuVariantName and resource
/// (fields 2 to 4); the strings start as "" and never hold null.
/// </summary>
public sealed class CreateComChannelFromComInterfacePb : pb::IMessage<CreateComChannelFromComInterfacePb> {
  private static readonly pb::MessageParser<CreateComChannelFromComInterfacePb> _parser = new pb::MessageParser<CreateComChannelFromComInterfacePb>(() => new CreateComChannelFromComInterfacePb());
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<CreateComChannelFromComInterfacePb> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 4 in the same descriptor message list; the same ordering rule applies as for the other
    // messages here.
    get { return global::TeltaTix.OtxDiagManager.Common.ComInterfaceCommandsPbReflection.Descriptor.MessageTypes[4]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CreateComChannelFromComInterfacePb() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CreateComChannelFromComInterfacePb(CreateComChannelFromComInterfacePb other) : this() {
    // Only the submessage needs a deep clone; the three strings are assigned directly because .NET
    // strings are immutable.
    ComInterface = other.comInterface_ != null ? other.ComInterface.Clone() : null;
    identifier_ = other.identifier_;
    ecuVariantName_ = other.ecuVariantName_;
    resource_ = other.resource_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CreateComChannelFromComInterfacePb Clone() {
    return new CreateComChannelFromComInterfacePb(this);
  }

  /// <summary>Field number for the "comInterface" field.</summary>
  public const int ComInterfaceFieldNumber = 1;
  private global::TeltaTix.OtxDiagManager.Common.DComInterfacePb comInterface_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TeltaTix.OtxDiagManager.Common.DComInterfacePb ComInterface {
    get { return comInterface_; }
    set {
      comInterface_ = value;
    }
  }

  /// <summary>Field number for the "identifier" field.</summary>
  public const int IdentifierFieldNumber = 2;
  private string identifier_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Identifier {
    get { return identifier_; }
    set {
      // CheckNotNull throws ArgumentNullException on null, which keeps the non-null rule that the
      // Length checks in the other methods rely on.
      identifier_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "ecuVariantName" field.</summary>
  public const int EcuVariantNameFieldNumber = 3;
  private string ecuVariantName_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string EcuVariantName {
    get { return ecuVariantName_; }
    set {
      ecuVariantName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "resource" field.</summary>
  public const int ResourceFieldNumber = 4;
  private string resource_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Resource {
    get { return resource_; }
    set {
      resource_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as CreateComChannelFromComInterfacePb);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(CreateComChannelFromComInterfacePb other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (!object.Equals(ComInterface, other.ComInterface)) return false;
    // String != is an ordinal value comparison, so case or culture differences make the messages
    // unequal.
    if (Identifier != other.Identifier) return false;
    if (EcuVariantName != other.EcuVariantName) return false;
    if (Resource != other.Resource) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (comInterface_ != null) hash ^= ComInterface.GetHashCode();
    // An empty string counts as unset and adds nothing to the hash, in line with WriteTo skipping
    // it.
    if (Identifier.Length != 0) hash ^= Identifier.GetHashCode();
    if (EcuVariantName.Length != 0) hash ^= EcuVariantName.GetHashCode();
    if (Resource.Length != 0) hash ^= Resource.GetHashCode();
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
    if (comInterface_ != null) {
      output.WriteRawTag(10);
      output.WriteMessage(ComInterface);
    }
    if (Identifier.Length != 0) {
      // Tag 18 is (2 << 3) | 2; for example, Identifier "ab" is written as the bytes 18, 2, 'a',
      // 'b'.
      output.WriteRawTag(18);
      output.WriteString(Identifier);
    }
    if (EcuVariantName.Length != 0) {
      // Tag 26 is field 3, length-delimited.
      output.WriteRawTag(26);
      output.WriteString(EcuVariantName);
    }
    if (Resource.Length != 0) {
      // Tag 34 is field 4, length-delimited; in the message further down, resource is field 5, so
      // tags must not be copied between these classes.
      output.WriteRawTag(34);
      output.WriteString(Resource);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (comInterface_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ComInterface);
    }
    if (Identifier.Length != 0) {
      // For Identifier "ab", ComputeStringSize gives 3 (one length byte and two UTF-8 bytes), and
      // with the tag byte this adds 4, the four bytes WriteTo emits.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Identifier);
    }
    if (EcuVariantName.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(EcuVariantName);
    }
    if (Resource.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Resource);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(CreateComChannelFromComInterfacePb other) {
    if (other == null) {
      return;
    }
    if (other.comInterface_ != null) {
      if (comInterface_ == null) {
        ComInterface = new global::TeltaTix.OtxDiagManager.Common.DComInterfacePb();
      }
      ComInterface.MergeFrom(other.ComInterface);
    }
    // Only non-empty strings overwrite, so a merge can never reset a string here back to "".
    if (other.Identifier.Length != 0) {
      Identifier = other.Identifier;
    }
    if (other.EcuVariantName.Length != 0) {
      EcuVariantName = other.EcuVariantName;
    }
    if (other.Resource.Length != 0) {
      Resource = other.Resource;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
        case 18: {
          // A repeated string field replaces the value read earlier, so the last occurrence wins.
          Identifier = input.ReadString();
          break;
        }
        case 26: {
          EcuVariantName = input.ReadString();
          break;
        }
        case 34: {
          Resource = input.ReadString();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Same shape as the deactivate message: a single optional comInterface submessage in field 1 and
/// nothing else.
/// </summary>
public sealed class GetBatteryVoltageFromComInterfacePb : pb::IMessage<GetBatteryVoltageFromComInterfacePb> {
  private static readonly pb::MessageParser<GetBatteryVoltageFromComInterfacePb> _parser = new pb::MessageParser<GetBatteryVoltageFromComInterfacePb>(() => new GetBatteryVoltageFromComInterfacePb());
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GetBatteryVoltageFromComInterfacePb> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 5 in the descriptor message list.
    get { return global::TeltaTix.OtxDiagManager.Common.ComInterfaceCommandsPbReflection.Descriptor.MessageTypes[5]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetBatteryVoltageFromComInterfacePb() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetBatteryVoltageFromComInterfacePb(GetBatteryVoltageFromComInterfacePb other) : this() {
    // Deep copy of the submessage; a null field stays null.
    ComInterface = other.comInterface_ != null ? other.ComInterface.Clone() : null;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetBatteryVoltageFromComInterfacePb Clone() {
    return new GetBatteryVoltageFromComInterfacePb(this);
  }

  /// <summary>Field number for the "comInterface" field.</summary>
  public const int ComInterfaceFieldNumber = 1;
  private global::TeltaTix.OtxDiagManager.Common.DComInterfacePb comInterface_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TeltaTix.OtxDiagManager.Common.DComInterfacePb ComInterface {
    get { return comInterface_; }
    set {
      comInterface_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as GetBatteryVoltageFromComInterfacePb);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GetBatteryVoltageFromComInterfacePb other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Submessage equality is by value, with null equal only to null.
    if (!object.Equals(ComInterface, other.ComInterface)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // With nothing set and no unknown fields, the hash is 1.
    if (comInterface_ != null) hash ^= ComInterface.GetHashCode();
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
    if (comInterface_ != null) {
      // Field 1, length-delimited (tag 10), written only when set.
      output.WriteRawTag(10);
      output.WriteMessage(ComInterface);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (comInterface_ != null) {
      // One tag byte plus the length-prefixed submessage size, mirroring WriteTo.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ComInterface);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GetBatteryVoltageFromComInterfacePb other) {
    if (other == null) {
      return;
    }
    // Merges into an existing submessage, or into a new one, so that the other message's instance
    // is never shared.
    if (other.comInterface_ != null) {
      if (comInterface_ == null) {
        ComInterface = new global::TeltaTix.OtxDiagManager.Common.DComInterfacePb();
      }
      ComInterface.MergeFrom(other.ComInterface);
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Reads until ReadTag returns 0, meaning end of input or of the enclosing length limit.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unhandled tags are kept so WriteTo can send them back out.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          // Later occurrences of field 1 merge into the submessage already read.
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

/// <summary>
/// Message with comInterface (1), identifier (2), ecuVariantName (3), the bool
/// performVariantSelection (4) and resource (5); strings default to "" and the bool to false.
/// </summary>
public sealed class GetComChannelFromComInterfacePb : pb::IMessage<GetComChannelFromComInterfacePb> {
  private static readonly pb::MessageParser<GetComChannelFromComInterfacePb> _parser = new pb::MessageParser<GetComChannelFromComInterfacePb>(() => new GetComChannelFromComInterfacePb());
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GetComChannelFromComInterfacePb> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 6 in the descriptor message list.
    get { return global::TeltaTix.OtxDiagManager.Common.ComInterfaceCommandsPbReflection.Descriptor.MessageTypes[6]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetComChannelFromComInterfacePb() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetComChannelFromComInterfacePb(GetComChannelFromComInterfacePb other) : this() {
    ComInterface = other.comInterface_ != null ? other.ComInterface.Clone() : null;
    identifier_ = other.identifier_;
    ecuVariantName_ = other.ecuVariantName_;
    // The bool and the strings are copied by value or immutable reference; only the submessage is
    // cloned.
    performVariantSelection_ = other.performVariantSelection_;
    resource_ = other.resource_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetComChannelFromComInterfacePb Clone() {
    return new GetComChannelFromComInterfacePb(this);
  }

  /// <summary>Field number for the "comInterface" field.</summary>
  public const int ComInterfaceFieldNumber = 1;
  private global::TeltaTix.OtxDiagManager.Common.DComInterfacePb comInterface_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TeltaTix.OtxDiagManager.Common.DComInterfacePb ComInterface {
    get { return comInterface_; }
    set {
      comInterface_ = value;
    }
  }

  /// <summary>Field number for the "identifier" field.</summary>
  public const int IdentifierFieldNumber = 2;
  private string identifier_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Identifier {
    get { return identifier_; }
    set {
      identifier_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "ecuVariantName" field.</summary>
  public const int EcuVariantNameFieldNumber = 3;
  private string ecuVariantName_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string EcuVariantName {
    get { return ecuVariantName_; }
    set {
      ecuVariantName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "performVariantSelection" field.</summary>
  public const int PerformVariantSelectionFieldNumber = 4;
  /// <summary>
  /// Defaults to false, and false is treated as unset everywhere below.
  /// </summary>
  private bool performVariantSelection_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool PerformVariantSelection {
    get { return performVariantSelection_; }
    set {
      performVariantSelection_ = value;
    }
  }

  /// <summary>Field number for the "resource" field.</summary>
  public const int ResourceFieldNumber = 5;
  private string resource_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Resource {
    get { return resource_; }
    set {
      resource_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as GetComChannelFromComInterfacePb);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GetComChannelFromComInterfacePb other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (!object.Equals(ComInterface, other.ComInterface)) return false;
    if (Identifier != other.Identifier) return false;
    if (EcuVariantName != other.EcuVariantName) return false;
    // Each scalar field, the bool included, must match for equality, along with unknown fields.
    if (PerformVariantSelection != other.PerformVariantSelection) return false;
    if (Resource != other.Resource) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (comInterface_ != null) hash ^= ComInterface.GetHashCode();
    if (Identifier.Length != 0) hash ^= Identifier.GetHashCode();
    if (EcuVariantName.Length != 0) hash ^= EcuVariantName.GetHashCode();
    // Only true adds to the hash, because false is the default and is never written.
    if (PerformVariantSelection != false) hash ^= PerformVariantSelection.GetHashCode();
    if (Resource.Length != 0) hash ^= Resource.GetHashCode();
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
    if (comInterface_ != null) {
      output.WriteRawTag(10);
      output.WriteMessage(ComInterface);
    }
    if (Identifier.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(Identifier);
    }
    if (EcuVariantName.Length != 0) {
      output.WriteRawTag(26);
      output.WriteString(EcuVariantName);
    }
    if (PerformVariantSelection != false) {
      // Tag 32 is (4 << 3) | 0, meaning field 4 with the varint wire type.
      output.WriteRawTag(32);
      // A true bool is encoded as the single varint byte 1.
      output.WriteBool(PerformVariantSelection);
    }
    if (Resource.Length != 0) {
      // Tag 42 is (5 << 3) | 2: resource is field 5 here, not field 4 as in the create message.
      output.WriteRawTag(42);
      output.WriteString(Resource);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (comInterface_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ComInterface);
    }
    if (Identifier.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Identifier);
    }
    if (EcuVariantName.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(EcuVariantName);
    }
    if (PerformVariantSelection != false) {
      // One tag byte plus one value byte; this holds because the field is only written when true.
      size += 1 + 1;
    }
    if (Resource.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Resource);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GetComChannelFromComInterfacePb other) {
    if (other == null) {
      return;
    }
    if (other.comInterface_ != null) {
      if (comInterface_ == null) {
        ComInterface = new global::TeltaTix.OtxDiagManager.Common.DComInterfacePb();
      }
      ComInterface.MergeFrom(other.ComInterface);
    }
    if (other.Identifier.Length != 0) {
      Identifier = other.Identifier;
    }
    if (other.EcuVariantName.Length != 0) {
      EcuVariantName = other.EcuVariantName;
    }
    // Only a true value is copied, so merging a message whose flag is false can't turn a true flag
    // here back to false.
    if (other.PerformVariantSelection != false) {
      PerformVariantSelection = other.PerformVariantSelection;
    }
    if (other.Resource.Length != 0) {
      Resource = other.Resource;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
        case 18: {
          Identifier = input.ReadString();
          break;
        }
        case 26: {
          EcuVariantName = input.ReadString();
          break;
        }
        case 32: {
          // ReadBool reads a varint and treats any non-zero value as true.
          PerformVariantSelection = input.ReadBool();
          break;
        }
        case 42: {
          // As with the other strings, the last occurrence of field 5 on the wire wins.
          Resource = input.ReadString();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
