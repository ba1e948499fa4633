#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TeltaTix.OtxDiagManager.Common {

#region Messages
/// <summary>
/// Get service overview (list of service informations) from a single database SubComponent.
/// </summary>
public sealed class GetDbSubComponentDbDiagServicesPb : pb::IMessage<GetDbSubComponentDbDiagServicesPb> {
  /// <summary>
  /// Parser.ParseFrom calls this factory to get an empty instance and then runs
  /// MergeFrom(CodedInputStream) on it, so parsing always starts from an unset field.
  /// </summary>
  private static readonly pb::MessageParser<GetDbSubComponentDbDiagServicesPb> _parser = new pb::MessageParser<GetDbSubComponentDbDiagServicesPb>(() => new GetDbSubComponentDbDiagServicesPb());
  /// <summary>
  /// Collects fields whose tags this class does not recognize; it stays null until one is read, and
  /// every method here checks for null before using it.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GetDbSubComponentDbDiagServicesPb> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Position 42 in the reflection descriptor's MessageTypes list; those positions follow message
    // declaration order in the schema, so adding or reordering messages there shifts this index.
    get { return global::TeltaTix.OtxDiagManager.Common.DiagDataBrowsingPlusCommandsPbReflection.Descriptor.MessageTypes[42]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetDbSubComponentDbDiagServicesPb() {
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetDbSubComponentDbDiagServicesPb(GetDbSubComponentDbDiagServicesPb other) : this() {
    // Deep copy: the submessage is cloned so later edits to the copy never reach the original; an
    // absent (null) field stays absent.
    dbSubComponent_ = other.dbSubComponent_ != null ? other.dbSubComponent_.Clone() : null;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetDbSubComponentDbDiagServicesPb Clone() {
    // Delegates to the copy constructor so Clone and copy construction share one set of copy
    // rules.
    return new GetDbSubComponentDbDiagServicesPb(this);
  }

  /// <summary>Field number for the "dbSubComponent" field.</summary>
  public const int DbSubComponentFieldNumber = 1;
  /// <summary>
  /// Field 1 has no separate presence flag; null means absent, and WriteTo and CalculateSize then
  /// emit nothing for it.
  /// </summary>
  private global::TeltaTix.OtxDiagManager.Common.DDbSubComponentPb dbSubComponent_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TeltaTix.OtxDiagManager.Common.DDbSubComponentPb DbSubComponent {
    get { return dbSubComponent_; }
    set {
      // Stores the caller's reference as given, with no copy, so later changes to that object show
      // through here; assigning null clears the field.
      dbSubComponent_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    // The as cast gives null for a null argument or any other type, and the typed overload then
    // returns false.
    return Equals(other as GetDbSubComponentDbDiagServicesPb);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GetDbSubComponentDbDiagServicesPb other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals counts two nulls as equal and otherwise defers to DDbSubComponentPb.Equals, so
    // the comparison is by content, not reference.
    if (!object.Equals(DbSubComponent, other.DbSubComponent)) return false;
    // Unknown fields take part too, so two messages that differ only in unrecognized wire data are
    // not equal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // Starts at 1 and XORs in each present part, so an empty message hashes to 1; it uses the same
    // parts as Equals, which keeps equal messages at equal hashes.
    int hash = 1;
    if (dbSubComponent_ != null) hash ^= DbSubComponent.GetHashCode();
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
    if (dbSubComponent_ != null) {
      // Tag 10 is the field key (1 << 3) | 2: field number 1 with wire type 2, length-delimited.
      output.WriteRawTag(10);
      // Writes the submessage's byte length as a varint, then its bytes.
      output.WriteMessage(DbSubComponent);
    }
    if (_unknownFields != null) {
      // Unknown fields are appended after the known one so data this class cannot read is not lost
      // on re-serialization.
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (dbSubComponent_ != null) {
      // One byte for tag 10 (below 128, so a single varint byte) plus ComputeMessageSize, which
      // counts the length prefix and the body; a 5-byte submessage gives 1 + 1 + 5 = 7.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(DbSubComponent);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GetDbSubComponentDbDiagServicesPb other) {
    // Merging from null changes nothing.
    if (other == null) {
      return;
    }
    // A present submessage is merged field by field into ours rather than replacing it; an empty
    // one is created first if ours is absent, so the other message's object is never shared.
    if (other.dbSubComponent_ != null) {
      if (dbSubComponent_ == null) {
        DbSubComponent = new global::TeltaTix.OtxDiagManager.Common.DDbSubComponentPb();
      }
      DbSubComponent.MergeFrom(other.DbSubComponent);
    }
    // Combines both unknown sets, keeping entries from each.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, or at the end of the current length limit when
    // this message is nested, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any other tag is kept, not rejected, including field 1 sent with a different wire
          // type, since its key is then not 10.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          // A repeated field 1 merges into the same instance instead of replacing it, following
          // the protobuf rule that later occurrences of a message field merge with earlier ones.
          if (dbSubComponent_ == null) {
            DbSubComponent = new global::TeltaTix.OtxDiagManager.Common.DDbSubComponentPb();
          }
          input.ReadMessage(DbSubComponent);
          break;
        }
      }
    }
  }

}

/// <summary>
/// Get trouble code interfaces (a subset of the services) from a single database SubComponent.
/// </summary>
public sealed class GetDbSubComponentDbDiagTroubleCodesPb : pb::IMessage<GetDbSubComponentDbDiagTroubleCodesPb> {
  /// <summary>
  /// Same pattern as the service request: the factory yields an empty instance that
  /// MergeFrom(CodedInputStream) then fills.
  /// </summary>
  private static readonly pb::MessageParser<GetDbSubComponentDbDiagTroubleCodesPb> _parser = new pb::MessageParser<GetDbSubComponentDbDiagTroubleCodesPb>(() => new GetDbSubComponentDbDiagTroubleCodesPb());
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GetDbSubComponentDbDiagTroubleCodesPb> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Position 43 in MessageTypes, tied to declaration order in the schema.
    get { return global::TeltaTix.OtxDiagManager.Common.DiagDataBrowsingPlusCommandsPbReflection.Descriptor.MessageTypes[43]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetDbSubComponentDbDiagTroubleCodesPb() {
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetDbSubComponentDbDiagTroubleCodesPb(GetDbSubComponentDbDiagTroubleCodesPb other) : this() {
    // Clones the submessage so the copy is independent; null is copied as null.
    dbSubComponent_ = other.dbSubComponent_ != null ? other.dbSubComponent_.Clone() : null;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetDbSubComponentDbDiagTroubleCodesPb Clone() {
    return new GetDbSubComponentDbDiagTroubleCodesPb(this);
  }

  /// <summary>Field number for the "dbSubComponent" field.</summary>
  public const int DbSubComponentFieldNumber = 1;
  /// <summary>
  /// Field 1; null means absent and nothing is written for it.
  /// </summary>
  private global::TeltaTix.OtxDiagManager.Common.DDbSubComponentPb dbSubComponent_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TeltaTix.OtxDiagManager.Common.DDbSubComponentPb DbSubComponent {
    get { return dbSubComponent_; }
    set {
      // Keeps the given reference without copying; null clears the field.
      dbSubComponent_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as GetDbSubComponentDbDiagTroubleCodesPb);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GetDbSubComponentDbDiagTroubleCodesPb other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Content comparison of the submessage, with two nulls counted equal, followed by the unknown
    // fields.
    if (!object.Equals(DbSubComponent, other.DbSubComponent)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // XOR over the present parts starting from 1; an empty message hashes to 1.
    int hash = 1;
    if (dbSubComponent_ != null) hash ^= DbSubComponent.GetHashCode();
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
    if (dbSubComponent_ != null) {
      // Key 10 again: field 1, length-delimited.
      output.WriteRawTag(10);
      output.WriteMessage(DbSubComponent);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (dbSubComponent_ != null) {
      // Tag byte plus length-prefixed submessage size; an empty submessage costs 1 + 1 + 0 = 2
      // bytes.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(DbSubComponent);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GetDbSubComponentDbDiagTroubleCodesPb other) {
    if (other == null) {
      return;
    }
    // Merges into an existing or freshly created submessage instead of taking over the other's
    // object.
    if (other.dbSubComponent_ != null) {
      if (dbSubComponent_ == null) {
        DbSubComponent = new global::TeltaTix.OtxDiagManager.Common.DDbSubComponentPb();
      }
      DbSubComponent.MergeFrom(other.DbSubComponent);
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Loops until ReadTag reports 0 at the end of input or of the enclosing length limit.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unrecognized tags go to the unknown set so they are written back later.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          // Repeated occurrences of field 1 merge into one instance.
          if (dbSubComponent_ == null) {
            DbSubComponent = new global::TeltaTix.OtxDiagManager.Common.DDbSubComponentPb();
          }
          input.ReadMessage(DbSubComponent);
          break;
        }
      }
    }
  }

}

/// <summary>
/// Get env data desc interfaces (a subset of the services) from a single database SubComponent.
/// </summary>
public sealed class GetDbSubComponentDbEnvDataDescsPb : pb::IMessage<GetDbSubComponentDbEnvDataDescsPb> {
  /// <summary>
  /// The parser's factory hands MergeFrom(CodedInputStream) an empty instance each time.
  /// </summary>
  private static readonly pb::MessageParser<GetDbSubComponentDbEnvDataDescsPb> _parser = new pb::MessageParser<GetDbSubComponentDbEnvDataDescsPb>(() => new GetDbSubComponentDbEnvDataDescsPb());
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GetDbSubComponentDbEnvDataDescsPb> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Position 44 in MessageTypes, which follows schema declaration order.
    get { return global::TeltaTix.OtxDiagManager.Common.DiagDataBrowsingPlusCommandsPbReflection.Descriptor.MessageTypes[44]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetDbSubComponentDbEnvDataDescsPb() {
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetDbSubComponentDbEnvDataDescsPb(GetDbSubComponentDbEnvDataDescsPb other) : this() {
    // Deep copy of the optional submessage; absence is preserved.
    dbSubComponent_ = other.dbSubComponent_ != null ? other.dbSubComponent_.Clone() : null;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetDbSubComponentDbEnvDataDescsPb Clone() {
    return new GetDbSubComponentDbEnvDataDescsPb(this);
  }

  /// <summary>Field number for the "dbSubComponent" field.</summary>
  public const int DbSubComponentFieldNumber = 1;
  /// <summary>
  /// Field 1, where null means not set.
  /// </summary>
  private global::TeltaTix.OtxDiagManager.Common.DDbSubComponentPb dbSubComponent_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TeltaTix.OtxDiagManager.Common.DDbSubComponentPb DbSubComponent {
    get { return dbSubComponent_; }
    set {
      // No copy is made, so changes the caller makes to the object afterwards show here.
      dbSubComponent_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as GetDbSubComponentDbEnvDataDescsPb);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GetDbSubComponentDbEnvDataDescsPb other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Equal only if both submessages match by content (or both are null) and the unknown fields
    // match.
    if (!object.Equals(DbSubComponent, other.DbSubComponent)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // An absent submessage contributes nothing to the XOR.
    if (dbSubComponent_ != null) hash ^= DbSubComponent.GetHashCode();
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
    if (dbSubComponent_ != null) {
      // Tag 10 marks field 1 as length-delimited.
      output.WriteRawTag(10);
      output.WriteMessage(DbSubComponent);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (dbSubComponent_ != null) {
      // The 1 covers the single-byte tag; the library call adds the length prefix and body.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(DbSubComponent);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GetDbSubComponentDbEnvDataDescsPb other) {
    if (other == null) {
      return;
    }
    if (other.dbSubComponent_ != null) {
      // Creates an empty target before merging so the other's submessage is never shared.
      if (dbSubComponent_ == null) {
        DbSubComponent = new global::TeltaTix.OtxDiagManager.Common.DDbSubComponentPb();
      }
      DbSubComponent.MergeFrom(other.DbSubComponent);
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // A zero tag means no more fields in the current input or limit.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unknown tags are kept rather than dropped or rejected.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          // Creates the submessage only on first occurrence; later ones merge into it.
          if (dbSubComponent_ == null) {
            DbSubComponent = new global::TeltaTix.OtxDiagManager.Common.DDbSubComponentPb();
          }
          input.ReadMessage(DbSubComponent);
          break;
        }
      }
    }
  }

}

/// <summary>
/// Get fault memory interfaces (a subset of the services) from a single database SubComponent.
/// </summary>
public sealed class GetDbSubComponentDbFaultMemoriesPb : pb::IMessage<GetDbSubComponentDbFaultMemoriesPb> {
  /// <summary>
  /// The static parser builds each instance through this factory before filling it.
  /// </summary>
  private static readonly pb::MessageParser<GetDbSubComponentDbFaultMemoriesPb> _parser = new pb::MessageParser<GetDbSubComponentDbFaultMemoriesPb>(() => new GetDbSubComponentDbFaultMemoriesPb());
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GetDbSubComponentDbFaultMemoriesPb> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Position 45 in MessageTypes; it shifts if messages in the schema are reordered.
    get { return global::TeltaTix.OtxDiagManager.Common.DiagDataBrowsingPlusCommandsPbReflection.Descriptor.MessageTypes[45]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetDbSubComponentDbFaultMemoriesPb() {
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetDbSubComponentDbFaultMemoriesPb(GetDbSubComponentDbFaultMemoriesPb other) : this() {
    // The clone gets its own submessage so mutations do not cross between copies.
    dbSubComponent_ = other.dbSubComponent_ != null ? other.dbSubComponent_.Clone() : null;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetDbSubComponentDbFaultMemoriesPb Clone() {
    return new GetDbSubComponentDbFaultMemoriesPb(this);
  }

  /// <summary>Field number for the "dbSubComponent" field.</summary>
  public const int DbSubComponentFieldNumber = 1;
  /// <summary>
  /// Field 1; absence is represented only by null.
  /// </summary>
  private global::TeltaTix.OtxDiagManager.Common.DDbSubComponentPb dbSubComponent_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TeltaTix.OtxDiagManager.Common.DDbSubComponentPb DbSubComponent {
    get { return dbSubComponent_; }
    set {
      // Stores the reference directly; null unsets the field.
      dbSubComponent_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as GetDbSubComponentDbFaultMemoriesPb);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GetDbSubComponentDbFaultMemoriesPb other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Compares by content; two absent submessages count as equal.
    if (!object.Equals(DbSubComponent, other.DbSubComponent)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Empty messages hash to 1; each present part is XORed in.
    if (dbSubComponent_ != null) hash ^= DbSubComponent.GetHashCode();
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
    if (dbSubComponent_ != null) {
      // Key 10: field 1 with the length-delimited wire type.
      output.WriteRawTag(10);
      output.WriteMessage(DbSubComponent);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (dbSubComponent_ != null) {
      // Size is the one tag byte plus the length-prefixed submessage.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(DbSubComponent);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GetDbSubComponentDbFaultMemoriesPb other) {
    if (other == null) {
      return;
    }
    // Merges the other's submessage field by field, creating ours first if it is absent.
    if (other.dbSubComponent_ != null) {
      if (dbSubComponent_ == null) {
        DbSubComponent = new global::TeltaTix.OtxDiagManager.Common.DDbSubComponentPb();
      }
      DbSubComponent.MergeFrom(other.DbSubComponent);
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returning 0 ends the read at end of input or of the limit.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any tag other than 10 is saved in the unknown set for round-tripping.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          // Later copies of field 1 merge into the instance created on first sight.
          if (dbSubComponent_ == null) {
            DbSubComponent = new global::TeltaTix.OtxDiagManager.Common.DDbSubComponentPb();
          }
          input.ReadMessage(DbSubComponent);
          break;
        }
      }
    }
  }

}

/// <summary>
/// Get input parameter interfaces (a subset of the services) from a single database SubComponent.
/// </summary>
public sealed class GetDbSubComponentDbInParamsPb : pb::IMessage<GetDbSubComponentDbInParamsPb> {
  /// <summary>
  /// Factory used by the shared parser to start each parse from an empty instance.
  /// </summary>
  private static readonly pb::MessageParser<GetDbSubComponentDbInParamsPb> _parser = new pb::MessageParser<GetDbSubComponentDbInParamsPb>(() => new GetDbSubComponentDbInParamsPb());
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GetDbSubComponentDbInParamsPb> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Position 46 in MessageTypes, matching this message's place in the schema order.
    get { return global::TeltaTix.OtxDiagManager.Common.DiagDataBrowsingPlusCommandsPbReflection.Descriptor.MessageTypes[46]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetDbSubComponentDbInParamsPb() {
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetDbSubComponentDbInParamsPb(GetDbSubComponentDbInParamsPb other) : this() {
    // Copies the submessage deeply, leaving null as null.
    dbSubComponent_ = other.dbSubComponent_ != null ? other.dbSubComponent_.Clone() : null;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetDbSubComponentDbInParamsPb Clone() {
    return new GetDbSubComponentDbInParamsPb(this);
  }

  /// <summary>Field number for the "dbSubComponent" field.</summary>
  public const int DbSubComponentFieldNumber = 1;
  /// <summary>
  /// Field 1; null means it is absent on the wire.
  /// </summary>
  private global::TeltaTix.OtxDiagManager.Common.DDbSubComponentPb dbSubComponent_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TeltaTix.OtxDiagManager.Common.DDbSubComponentPb DbSubComponent {
    get { return dbSubComponent_; }
    set {
      // The setter keeps the caller's object as is, and null clears the field.
      dbSubComponent_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as GetDbSubComponentDbInParamsPb);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GetDbSubComponentDbInParamsPb other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Submessage equality is by content, with null on both sides counted as equal.
    if (!object.Equals(DbSubComponent, other.DbSubComponent)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // XOR over present parts from a start of 1.
    if (dbSubComponent_ != null) hash ^= DbSubComponent.GetHashCode();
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
    if (dbSubComponent_ != null) {
      // Writes key 10 for field 1, length-delimited.
      output.WriteRawTag(10);
      output.WriteMessage(DbSubComponent);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (dbSubComponent_ != null) {
      // One tag byte plus the submessage's length prefix and body.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(DbSubComponent);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GetDbSubComponentDbInParamsPb other) {
    if (other == null) {
      return;
    }
    // Merges instead of replacing, so fields already set in our submessage survive unless the
    // other sets them.
    if (other.dbSubComponent_ != null) {
      if (dbSubComponent_ == null) {
        DbSubComponent = new global::TeltaTix.OtxDiagManager.Common.DDbSubComponentPb();
      }
      DbSubComponent.MergeFrom(other.DbSubComponent);
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Stops at a zero tag, the end of input or of the enclosing limit.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unrecognized tags are kept and written back by WriteTo.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          // Repeated field 1 data merges into the same submessage.
          if (dbSubComponent_ == null) {
            DbSubComponent = new global::TeltaTix.OtxDiagManager.Common.DDbSubComponentPb();
          }
          input.ReadMessage(DbSubComponent);
          break;
        }
      }
    }
  }

}
#endregion

}

#endregion Designer generated code
