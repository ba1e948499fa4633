#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TeltaTix.OtxDiagManager.Common {

#region Messages

/// <summary>
/// Carries one string, PduApiShortname, as field 1. The empty string is both the default and the
/// "not set" value, so an empty value and a missing field read back the same way.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class SwitchPduApiPb : pb::IMessage<SwitchPduApiPb> {
  /// <summary>
  /// Shared static parser. Its factory lambda gives each parse a new, empty SwitchPduApiPb, which
  /// MergeFrom(CodedInputStream) then fills.
  /// </summary>
  private static readonly pb::MessageParser<SwitchPduApiPb> _parser = new pb::MessageParser<SwitchPduApiPb>(() => new SwitchPduApiPb());
  /// <summary>
  /// Holds input fields this type has no case for. It stays null until one is seen, and WriteTo
  /// emits it after the known field so those bytes are not lost.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<SwitchPduApiPb> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 0 ties this class to the first message type in the shared descriptor. The index must
    // match the message's position there, or reflection and JSON formatting would use another
    // message's schema.
    get { return global::TeltaTix.OtxDiagManager.Common.NoneOtxDiagApiCommandsPbReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public SwitchPduApiPb() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public SwitchPduApiPb(SwitchPduApiPb other) : this() {
    // Strings are immutable, so copying the reference is enough for an independent copy. Unknown
    // fields are cloned separately.
    pduApiShortname_ = other.pduApiShortname_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public SwitchPduApiPb Clone() {
    return new SwitchPduApiPb(this);
  }

  /// <summary>Field number for the "pduApiShortname" field.</summary>
  public const int PduApiShortnameFieldNumber = 1;
  /// <summary>
  /// Starts as the empty string and the setter never lets it become null, so the Length checks
  /// below need no null guard.
  /// </summary>
  private string pduApiShortname_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string PduApiShortname {
    get { return pduApiShortname_; }
    set {
      // Null is rejected with an exception from CheckNotNull. To clear the field, assign the empty
      // string instead.
      pduApiShortname_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    // A null argument, or one of another type, becomes null through `as`, and the typed overload
    // then returns false.
    return Equals(other as SwitchPduApiPb);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(SwitchPduApiPb other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Ordinal string comparison. Two empty strings count as equal, matching the wire rule that
    // empty means unset.
    if (PduApiShortname != other.PduApiShortname) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // Seeds at 1 and XORs in each present part. A default instance with no unknown fields
    // therefore hashes to 1, the same as any other instance that Equals treats as equal to it.
    int hash = 1;
    if (PduApiShortname.Length != 0) hash ^= PduApiShortname.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    // Gives a JSON rendering for logs and debugging. JsonFormatter works from the message's
    // Descriptor, so that index must be right.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Writes nothing for the empty default. Tag 10 is field number 1 shifted left three bits, OR'd
    // with wire type 2 (length-delimited): (1 << 3) | 2 = 10.
    if (PduApiShortname.Length != 0) {
      output.WriteRawTag(10);
      output.WriteString(PduApiShortname);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (PduApiShortname.Length != 0) {
      // Counts one tag byte, the varint length prefix and the UTF-8 bytes. For "ABC",
      // ComputeStringSize gives 1 + 3 = 4, so the field costs 5 bytes. This sum has to stay in
      // step with WriteTo, or a buffer sized from it will be too small.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(PduApiShortname);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(SwitchPduApiPb other) {
    // A null source is ignored instead of throwing.
    if (other == null) {
      return;
    }
    // An empty source string counts as unset and leaves the current value alone, so merging can
    // overwrite this field but never clear it.
    if (other.PduApiShortname.Length != 0) {
      PduApiShortname = other.PduApiShortname;
    }
    // Merges the other message's unknown fields into this one's set, and creates the set if this
    // message had none.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop. When this message is nested,
    // that end is the length limit set by the enclosing ReadMessage.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any tag other than 10, including field 1 sent with another wire type, is stored as
          // unknown instead of being dropped.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          // If the field appears more than once, each occurrence replaces the last, so the final
          // value in the stream wins.
          PduApiShortname = input.ReadString();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Wraps one nested DDiagServicePb as field 1. Unlike the string fields, null here means the field
/// is absent, and nothing is written for it.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class ReleaseDiagServicePb : pb::IMessage<ReleaseDiagServicePb> {
  private static readonly pb::MessageParser<ReleaseDiagServicePb> _parser = new pb::MessageParser<ReleaseDiagServicePb>(() => new ReleaseDiagServicePb());
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<ReleaseDiagServicePb> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 1 in the shared descriptor's message list.
    get { return global::TeltaTix.OtxDiagManager.Common.NoneOtxDiagApiCommandsPbReflection.Descriptor.MessageTypes[1]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ReleaseDiagServicePb() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ReleaseDiagServicePb(ReleaseDiagServicePb other) : this() {
    // Deep-copies the nested message through its own Clone, so the copy and the source never share
    // a mutable sub-message. A null field stays null.
    diagService_ = other.diagService_ != null ? other.diagService_.Clone() : null;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ReleaseDiagServicePb Clone() {
    return new ReleaseDiagServicePb(this);
  }

  /// <summary>Field number for the "diagService" field.</summary>
  public const int DiagServiceFieldNumber = 1;
  private global::TeltaTix.OtxDiagManager.Common.DDiagServicePb diagService_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TeltaTix.OtxDiagManager.Common.DDiagServicePb DiagService {
    get { return diagService_; }
    set {
      // No null check: assigning null clears the field. Every other member tests diagService_ for
      // null before using it.
      diagService_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as ReleaseDiagServicePb);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(ReleaseDiagServicePb other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Static object.Equals handles null on either side and otherwise defers to the nested type's
    // Equals. Two absent fields compare equal.
    if (!object.Equals(DiagService, other.DiagService)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // A null sub-message adds nothing, so the hash stays 1 unless unknown fields are present.
    if (diagService_ != null) hash ^= DiagService.GetHashCode();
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
    if (diagService_ != null) {
      output.WriteRawTag(10);
      // WriteMessage writes the nested message's length and then its bytes, which is why the tag
      // carries wire type 2.
      output.WriteMessage(DiagService);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (diagService_ != null) {
      // ComputeMessageSize includes the length prefix and the nested body. A present but empty
      // nested message still costs 2 bytes: one for the tag and one for a zero length.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(DiagService);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(ReleaseDiagServicePb other) {
    if (other == null) {
      return;
    }
    // Merges field by field into the existing sub-message instead of replacing it, creating an
    // empty one first when this side has none. A null source field leaves this side untouched.
    if (other.diagService_ != null) {
      if (diagService_ == null) {
        DiagService = new global::TeltaTix.OtxDiagManager.Common.DDiagServicePb();
      }
      DiagService.MergeFrom(other.DiagService);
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
          // If the field appears more than once, later occurrences merge into the same instance
          // instead of replacing it, the protobuf rule for repeated embedded messages.
          if (diagService_ == null) {
            DiagService = new global::TeltaTix.OtxDiagManager.Common.DDiagServicePb();
          }
          input.ReadMessage(DiagService);
          break;
        }
      }
    }
  }

}

/// <summary>
/// Same shape as ReleaseDiagServicePb, but wraps a DBusMonitorPb. It sits at index 2 of the shared
/// descriptor's message list.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class ReleaseMonitoringPb : pb::IMessage<ReleaseMonitoringPb> {
  private static readonly pb::MessageParser<ReleaseMonitoringPb> _parser = new pb::MessageParser<ReleaseMonitoringPb>(() => new ReleaseMonitoringPb());
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<ReleaseMonitoringPb> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TeltaTix.OtxDiagManager.Common.NoneOtxDiagApiCommandsPbReflection.Descriptor.MessageTypes[2]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ReleaseMonitoringPb() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ReleaseMonitoringPb(ReleaseMonitoringPb other) : this() {
    // A null source field stays null in the copy. Otherwise the sub-message is cloned, so later
    // edits to one object do not show in the other.
    busMonitor_ = other.busMonitor_ != null ? other.busMonitor_.Clone() : null;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ReleaseMonitoringPb Clone() {
    return new ReleaseMonitoringPb(this);
  }

  /// <summary>Field number for the "busMonitor" field.</summary>
  public const int BusMonitorFieldNumber = 1;
  private global::TeltaTix.OtxDiagManager.Common.DBusMonitorPb busMonitor_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TeltaTix.OtxDiagManager.Common.DBusMonitorPb BusMonitor {
    get { return busMonitor_; }
    set {
      // Assigning null clears the field; WriteTo then emits only unknown fields, if any.
      busMonitor_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as ReleaseMonitoringPb);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(ReleaseMonitoringPb other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Compares the nested messages through the nested type's Equals, so one null and one non-null
    // field are unequal.
    if (!object.Equals(BusMonitor, other.BusMonitor)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // XOR-combining means an absent monitor and no unknown fields leave the seed value 1.
    if (busMonitor_ != null) hash ^= BusMonitor.GetHashCode();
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
    if (busMonitor_ != null) {
      output.WriteRawTag(10);
      // The nested message is written with its own length prefix after the tag byte.
      output.WriteMessage(BusMonitor);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (busMonitor_ != null) {
      // Adds the tag byte to the nested message's size plus its length prefix; this matches what
      // WriteTo emits byte for byte.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(BusMonitor);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(ReleaseMonitoringPb other) {
    if (other == null) {
      return;
    }
    // Creates an empty DBusMonitorPb first when this side has none, then merges into it. Fields
    // already set here survive unless the source overrides them.
    if (other.busMonitor_ != null) {
      if (busMonitor_ == null) {
        BusMonitor = new global::TeltaTix.OtxDiagManager.Common.DBusMonitorPb();
      }
      BusMonitor.MergeFrom(other.BusMonitor);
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
          // Reuses the existing instance, so several occurrences of field 1 in one input
          // accumulate into one merged monitor message.
          if (busMonitor_ == null) {
            BusMonitor = new global::TeltaTix.OtxDiagManager.Common.DBusMonitorPb();
          }
          input.ReadMessage(BusMonitor);
          break;
        }
      }
    }
  }

}

/// <summary>
/// Wraps one nested DComInterfacePb as field 1 and sits at index 3 of the descriptor's message
/// list. Null means the field is absent.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class SetPreferredInterfacePb : pb::IMessage<SetPreferredInterfacePb> {
  private static readonly pb::MessageParser<SetPreferredInterfacePb> _parser = new pb::MessageParser<SetPreferredInterfacePb>(() => new SetPreferredInterfacePb());
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<SetPreferredInterfacePb> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TeltaTix.OtxDiagManager.Common.NoneOtxDiagApiCommandsPbReflection.Descriptor.MessageTypes[3]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public SetPreferredInterfacePb() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public SetPreferredInterfacePb(SetPreferredInterfacePb other) : this() {
    // Clones the nested interface message, so the copy owns its own instance.
    comInterface_ = other.comInterface_ != null ? other.comInterface_.Clone() : null;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public SetPreferredInterfacePb Clone() {
    return new SetPreferredInterfacePb(this);
  }

  /// <summary>Field number for the "comInterface" field.</summary>
  public const int ComInterfaceFieldNumber = 1;
  private global::TeltaTix.OtxDiagManager.Common.DComInterfacePb comInterface_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TeltaTix.OtxDiagManager.Common.DComInterfacePb ComInterface {
    get { return comInterface_; }
    set {
      // Stores the reference as given, with no copy. Later changes to the passed object are
      // visible through this message.
      comInterface_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as SetPreferredInterfacePb);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(SetPreferredInterfacePb other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Value comparison through the nested type, plus a comparison of the unknown-field sets.
    if (!object.Equals(ComInterface, other.ComInterface)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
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
    // An unset interface writes no bytes for field 1, so an empty SetPreferredInterfacePb
    // serialises to zero bytes unless unknown fields are present.
    if (comInterface_ != null) {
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
      // Adds 1 for the tag to ComputeMessageSize, which includes the length prefix. The total must
      // equal what WriteTo produces.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ComInterface);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(SetPreferredInterfacePb other) {
    if (other == null) {
      return;
    }
    // Nested merge: the existing interface object is kept and only the source's set fields are
    // merged into it.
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
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          // Allocates the sub-message lazily on first sight of tag 10. ReadMessage then limits
          // reading to the declared length before this loop continues.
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
/// Carries one string, ClampName, as field 1 at index 4 of the descriptor's message list. It
/// follows the same empty-means-unset rules as SwitchPduApiPb.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class GetIgnitionStatePb : pb::IMessage<GetIgnitionStatePb> {
  private static readonly pb::MessageParser<GetIgnitionStatePb> _parser = new pb::MessageParser<GetIgnitionStatePb>(() => new GetIgnitionStatePb());
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GetIgnitionStatePb> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TeltaTix.OtxDiagManager.Common.NoneOtxDiagApiCommandsPbReflection.Descriptor.MessageTypes[4]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetIgnitionStatePb() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetIgnitionStatePb(GetIgnitionStatePb other) : this() {
    clampName_ = other.clampName_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetIgnitionStatePb Clone() {
    return new GetIgnitionStatePb(this);
  }

  /// <summary>Field number for the "clampName" field.</summary>
  public const int ClampNameFieldNumber = 1;
  private string clampName_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string ClampName {
    get { return clampName_; }
    set {
      // Null is rejected, so ClampName is always a real string and its Length can be read without
      // a guard.
      clampName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as GetIgnitionStatePb);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GetIgnitionStatePb other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Ordinal comparison. Equal names still compare unequal if the unknown-field sets differ.
    if (ClampName != other.ClampName) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (ClampName.Length != 0) hash ^= ClampName.GetHashCode();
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
    // Skipped when empty. A name like "AB" becomes tag byte 10, length byte 2, then the two bytes.
    if (ClampName.Length != 0) {
      output.WriteRawTag(10);
      output.WriteString(ClampName);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (ClampName.Length != 0) {
      // For "AB": ComputeStringSize gives 1 + 2 = 3, plus the tag byte, so 4 bytes in all.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ClampName);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GetIgnitionStatePb other) {
    if (other == null) {
      return;
    }
    // Only a non-empty name from the source overwrites this one; an empty one leaves the current
    // name as it is.
    if (other.ClampName.Length != 0) {
      ClampName = other.ClampName;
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
          // Each occurrence replaces the previous name, so the last one read wins.
          ClampName = input.ReadString();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
