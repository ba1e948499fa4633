/*
 * Five protobuf messages for diagnostic-data browsing commands. Two carry a nested
 * DDbDiagServicePb, one carries a string Identifier, and two carry a nested DDbEnvDataDescPb, the
 * last of which adds a uint TroubleCode. Every class follows the same cycle: the static Parser
 * builds an empty instance and fills it through MergeFrom(CodedInputStream), and serialization
 * runs CalculateSize for the length and WriteTo for the bytes, both skipping fields that hold
 * their default. The tags each class reads and writes must agree with the schema entry it fetches
 * by index from DiagDataBrowsingPlusCommandsPbReflection. Tags a class does not recognise are kept
 * in _unknownFields, so they survive a read-and-write round trip and also count in equality.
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
/// this command allows to retrieve the enabled additional audiences of a db diag service
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class GetDbDiagServiceEnabledAdditionalAudiencesPb : pb::IMessage<GetDbDiagServiceEnabledAdditionalAudiencesPb> {
  /// <summary>
  /// One instance is shared by all callers. The factory lambda gives every parse a fresh message,
  /// so parsed messages never share state.
  /// </summary>
  private static readonly pb::MessageParser<GetDbDiagServiceEnabledAdditionalAudiencesPb> _parser = new pb::MessageParser<GetDbDiagServiceEnabledAdditionalAudiencesPb>(() => new GetDbDiagServiceEnabledAdditionalAudiencesPb());
  /// <summary>
  /// Stays null until MergeFieldFrom meets a tag outside the switch. Every method either
  /// null-checks it or passes it to UnknownFieldSet helpers that accept null.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GetDbDiagServiceEnabledAdditionalAudiencesPb> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Position 15 in the file descriptor's message list; the following classes use 16 to 19. This
    // index ties the class to its schema entry for reflection and JSON formatting.
    get { return global::TeltaTix.OtxDiagManager.Common.DiagDataBrowsingPlusCommandsPbReflection.Descriptor.MessageTypes[15]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetDbDiagServiceEnabledAdditionalAudiencesPb() {
    // A partial hook. With no implementing declaration the call is dropped, and the constructor
    // leaves the nested field null.
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetDbDiagServiceEnabledAdditionalAudiencesPb(GetDbDiagServiceEnabledAdditionalAudiencesPb other) : this() {
    // The nested message is cloned rather than shared, so later edits to the copy's DbDiagService
    // leave the source untouched. A null source field stays null.
    dbDiagService_ = other.dbDiagService_ != null ? other.dbDiagService_.Clone() : null;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetDbDiagServiceEnabledAdditionalAudiencesPb Clone() {
    // Goes through the copy constructor, which deep-copies both the nested message and the unknown
    // field set.
    return new GetDbDiagServiceEnabledAdditionalAudiencesPb(this);
  }

  /// <summary>Field number for the "DbDiagService" field.</summary>
  public const int DbDiagServiceFieldNumber = 1;
  /// <summary>
  /// Null means the field is absent. WriteTo, CalculateSize and GetHashCode all skip it in that
  /// case.
  /// </summary>
  private global::TeltaTix.OtxDiagManager.Common.DDbDiagServicePb dbDiagService_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TeltaTix.OtxDiagManager.Common.DDbDiagServicePb DbDiagService {
    get { return dbDiagService_; }
    set {
      // Unlike the string field further down, there is no null check. Assigning null clears the
      // field, and an assigned instance is stored by reference, not copied.
      dbDiagService_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as GetDbDiagServiceEnabledAdditionalAudiencesPb);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GetDbDiagServiceEnabledAdditionalAudiencesPb other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals treats two nulls as equal and a single null as unequal before it calls the
    // nested Equals, so absent fields compare correctly.
    if (!object.Equals(DbDiagService, other.DbDiagService)) return false;
    // Unknown fields count as well: two messages with equal known fields but different unread tags
    // are not equal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // Starts at 1 and XORs in only the parts that are present, so an empty message hashes to 1.
    // This matches Equals, which also treats absent fields as equal.
    int hash = 1;
    if (dbDiagService_ != null) hash ^= DbDiagService.GetHashCode();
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
    if (dbDiagService_ != null) {
      // 10 is the key for field 1 with wire type 2 (length-delimited), computed as (1 << 3) | 2.
      // MergeFrom(CodedInputStream) matches on the same value.
      output.WriteRawTag(10);
      // WriteMessage writes the nested message's length as a varint before its bytes. That is why
      // CalculateSize counts the length prefix through ComputeMessageSize.
      output.WriteMessage(DbDiagService);
    }
    if (_unknownFields != null) {
      // Unknown fields are written last, after the known ones, in the order they were read.
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (dbDiagService_ != null) {
      // One byte for the tag plus the length-prefixed nested message. For example, a nested body
      // of 5 bytes gives 1 + 1 + 5 = 7.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(DbDiagService);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GetDbDiagServiceEnabledAdditionalAudiencesPb other) {
    // A null source does nothing instead of throwing.
    if (other == null) {
      return;
    }
    if (other.dbDiagService_ != null) {
      if (dbDiagService_ == null) {
        // If the target field is absent, an empty instance is created first. Merging into it then
        // copies the source's fields instead of sharing the source's reference.
        dbDiagService_ = new global::TeltaTix.OtxDiagManager.Common.DDbDiagServicePb();
      }
      // Merges field by field into the existing nested message instead of replacing it. Values set
      // here but absent in the source survive.
      DbDiagService.MergeFrom(other.DbDiagService);
    }
    // Returns a combined set, so unknown fields from both messages are kept.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, or at the limit of an enclosing length-delimited
    // message, and that ends the loop.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Any other tag is stored as unknown instead of failing the parse. This includes field 1
          // arriving with an unexpected wire type.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          // If tag 10 appears more than once, later occurrences are merged into the same instance,
          // following protobuf's rule for repeated message fields.
          if (dbDiagService_ == null) {
            dbDiagService_ = new global::TeltaTix.OtxDiagManager.Common.DDbDiagServicePb();
          }
          input.ReadMessage(dbDiagService_);
          break;
        }
      }
    }
  }

}

/// <summary>
/// this command allows to request whether a db diag service can be directly invoked
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class GetDbDiagServiceIsApiExecutablePb : pb::IMessage<GetDbDiagServiceIsApiExecutablePb> {
  /// <summary>
  /// Same parser pattern as the enabled-audiences command above. This class has the identical
  /// single-field layout and differs only in its type and descriptor index.
  /// </summary>
  private static readonly pb::MessageParser<GetDbDiagServiceIsApiExecutablePb> _parser = new pb::MessageParser<GetDbDiagServiceIsApiExecutablePb>(() => new GetDbDiagServiceIsApiExecutablePb());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GetDbDiagServiceIsApiExecutablePb> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 16, the entry right after the enabled-audiences command.
    get { return global::TeltaTix.OtxDiagManager.Common.DiagDataBrowsingPlusCommandsPbReflection.Descriptor.MessageTypes[16]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetDbDiagServiceIsApiExecutablePb() {
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetDbDiagServiceIsApiExecutablePb(GetDbDiagServiceIsApiExecutablePb other) : this() {
    // Deep copy of the nested service description, so the original and the copy can be changed
    // independently.
    dbDiagService_ = other.dbDiagService_ != null ? other.dbDiagService_.Clone() : null;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetDbDiagServiceIsApiExecutablePb Clone() {
    return new GetDbDiagServiceIsApiExecutablePb(this);
  }

  /// <summary>Field number for the "DbDiagService" field.</summary>
  public const int DbDiagServiceFieldNumber = 1;
  private global::TeltaTix.OtxDiagManager.Common.DDbDiagServicePb dbDiagService_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TeltaTix.OtxDiagManager.Common.DDbDiagServicePb DbDiagService {
    get { return dbDiagService_; }
    set {
      // Null is accepted and means no service is set. The message then serializes with no field 1
      // bytes at all.
      dbDiagService_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as GetDbDiagServiceIsApiExecutablePb);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GetDbDiagServiceIsApiExecutablePb other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Compares the nested services by value through their own Equals, not by reference.
    if (!object.Equals(DbDiagService, other.DbDiagService)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // A null service contributes nothing, so a message with no service and no unknown fields
    // hashes to 1.
    if (dbDiagService_ != null) hash ^= DbDiagService.GetHashCode();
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
    if (dbDiagService_ != null) {
      // Raw tag 10 is field number 1 shifted left three bits, OR'd with wire type 2.
      output.WriteRawTag(10);
      output.WriteMessage(DbDiagService);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (dbDiagService_ != null) {
      // The 1 is the single tag byte; field number 1 with its wire type fits in one varint byte.
      // The rest is the length prefix plus the nested body.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(DbDiagService);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GetDbDiagServiceIsApiExecutablePb other) {
    // Merging from null leaves this message unchanged.
    if (other == null) {
      return;
    }
    if (other.dbDiagService_ != null) {
      if (dbDiagService_ == null) {
        // Creates an empty target so the merge below has something to write into, without aliasing
        // the source's object.
        dbDiagService_ = new global::TeltaTix.OtxDiagManager.Common.DDbDiagServicePb();
      }
      // Nested fields already set here and unset in the source are kept, not wiped.
      DbDiagService.MergeFrom(other.DbDiagService);
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Tags other than 10 are preserved rather than rejected, so extra fields sent by a newer
          // peer are not lost when this message is re-sent.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          if (dbDiagService_ == null) {
            dbDiagService_ = new global::TeltaTix.OtxDiagManager.Common.DDbDiagServicePb();
          }
          // ReadMessage reads the length prefix, then parses exactly that many bytes into the
          // existing instance.
          input.ReadMessage(dbDiagService_);
          break;
        }
      }
    }
  }

}

/// <summary>
/// this command allows to request the list of ecu variants for a given identifier
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class GetDbEcuVariantListPb : pb::IMessage<GetDbEcuVariantListPb> {
  /// <summary>
  /// Parser for the variant-list request; each parse starts from an instance whose Identifier is
  /// the empty string.
  /// </summary>
  private static readonly pb::MessageParser<GetDbEcuVariantListPb> _parser = new pb::MessageParser<GetDbEcuVariantListPb>(() => new GetDbEcuVariantListPb());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GetDbEcuVariantListPb> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 17 in the same descriptor list.
    get { return global::TeltaTix.OtxDiagManager.Common.DiagDataBrowsingPlusCommandsPbReflection.Descriptor.MessageTypes[17]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetDbEcuVariantListPb() {
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetDbEcuVariantListPb(GetDbEcuVariantListPb other) : this() {
    // Strings are immutable, so sharing the reference has the same effect as copying it.
    identifier_ = other.identifier_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetDbEcuVariantListPb Clone() {
    return new GetDbEcuVariantListPb(this);
  }

  /// <summary>Field number for the "Identifier" field.</summary>
  public const int IdentifierFieldNumber = 1;
  /// <summary>
  /// Starts as the empty string, never null. WriteTo, CalculateSize and GetHashCode rely on this
  /// when they read Length without a null check.
  /// </summary>
  private string identifier_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Identifier {
    get { return identifier_; }
    set {
      // CheckNotNull throws ArgumentNullException on null, which keeps the field non-null; assign
      // "" to clear the identifier.
      identifier_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as GetDbEcuVariantListPb);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GetDbEcuVariantListPb other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // The != operator on strings compares ordinally, so "abc" and "ABC" are different identifiers.
    if (Identifier != other.Identifier) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // The empty string is the default and is skipped, so an empty identifier hashes the same as an
    // unset one.
    if (Identifier.Length != 0) hash ^= Identifier.GetHashCode();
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
    // An empty identifier is not written at all; after parsing, an absent field reads back as "".
    if (Identifier.Length != 0) {
      output.WriteRawTag(10);
      // WriteString writes the UTF-8 byte count as a varint and then the bytes themselves.
      output.WriteString(Identifier);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Identifier.Length != 0) {
      // For example, "ECU1" is 4 UTF-8 bytes, giving 1 tag byte + 1 length byte + 4 = 6.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Identifier);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GetDbEcuVariantListPb other) {
    if (other == null) {
      return;
    }
    // An empty source identifier cannot overwrite a non-empty one; merging can set a value but
    // never clear it.
    if (other.Identifier.Length != 0) {
      Identifier = other.Identifier;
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
          // If tag 10 appears more than once, each read overwrites the last, so the final
          // occurrence in the stream wins.
          Identifier = input.ReadString();
          break;
        }
      }
    }
  }

}

/// <summary>
/// this command allows to retrieve the db env data desc dbo from the device description for a given dataId
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class GetDbEnvDataDescCommonDbEnvDatasPb : pb::IMessage<GetDbEnvDataDescCommonDbEnvDatasPb> {
  /// <summary>
  /// Parser for the common env-data request, which holds only the nested description.
  /// </summary>
  private static readonly pb::MessageParser<GetDbEnvDataDescCommonDbEnvDatasPb> _parser = new pb::MessageParser<GetDbEnvDataDescCommonDbEnvDatasPb>(() => new GetDbEnvDataDescCommonDbEnvDatasPb());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GetDbEnvDataDescCommonDbEnvDatasPb> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 18 in the same descriptor list.
    get { return global::TeltaTix.OtxDiagManager.Common.DiagDataBrowsingPlusCommandsPbReflection.Descriptor.MessageTypes[18]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetDbEnvDataDescCommonDbEnvDatasPb() {
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetDbEnvDataDescCommonDbEnvDatasPb(GetDbEnvDataDescCommonDbEnvDatasPb other) : this() {
    // Clones the nested description, so the copy never aliases the source's object graph.
    dbEnvDataDesc_ = other.dbEnvDataDesc_ != null ? other.dbEnvDataDesc_.Clone() : null;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetDbEnvDataDescCommonDbEnvDatasPb Clone() {
    return new GetDbEnvDataDescCommonDbEnvDatasPb(this);
  }

  /// <summary>Field number for the "DbEnvDataDesc" field.</summary>
  public const int DbEnvDataDescFieldNumber = 1;
  /// <summary>
  /// Null until a description is assigned, parsed or merged in.
  /// </summary>
  private global::TeltaTix.OtxDiagManager.Common.DDbEnvDataDescPb dbEnvDataDesc_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TeltaTix.OtxDiagManager.Common.DDbEnvDataDescPb DbEnvDataDesc {
    get { return dbEnvDataDesc_; }
    set {
      dbEnvDataDesc_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as GetDbEnvDataDescCommonDbEnvDatasPb);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GetDbEnvDataDescCommonDbEnvDatasPb other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Value comparison of the nested descriptions; both null counts as equal.
    if (!object.Equals(DbEnvDataDesc, other.DbEnvDataDesc)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Skipped when null, matching the absent case in Equals.
    if (dbEnvDataDesc_ != null) hash ^= DbEnvDataDesc.GetHashCode();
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
    if (dbEnvDataDesc_ != null) {
      // Same tag as the other field-1 messages: field 1, length-delimited.
      output.WriteRawTag(10);
      output.WriteMessage(DbEnvDataDesc);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (dbEnvDataDesc_ != null) {
      // 1 tag byte plus the length prefix plus the nested body; a null description adds 0, so an
      // empty message has size 0.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(DbEnvDataDesc);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GetDbEnvDataDescCommonDbEnvDatasPb other) {
    if (other == null) {
      return;
    }
    if (other.dbEnvDataDesc_ != null) {
      // Creates the target before merging, so a merge into an empty message still produces its own
      // instance.
      if (dbEnvDataDesc_ == null) {
        dbEnvDataDesc_ = new global::TeltaTix.OtxDiagManager.Common.DDbEnvDataDescPb();
      }
      // Field-wise merge: fields set here and unset in the source survive.
      DbEnvDataDesc.MergeFrom(other.DbEnvDataDesc);
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Unrecognised tags are kept for round-tripping instead of raising an error.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          if (dbEnvDataDesc_ == null) {
            dbEnvDataDesc_ = new global::TeltaTix.OtxDiagManager.Common.DDbEnvDataDescPb();
          }
          // Parses the length-delimited bytes into the existing instance; repeated occurrences
          // accumulate by merging.
          input.ReadMessage(dbEnvDataDesc_);
          break;
        }
      }
    }
  }

}

/// <summary>
/// this command allows to retrieve the db env data desc dbo from the device description for a given dataId and troubleCode
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class GetDbEnvDataDescSpecificDbEnvDatasPb : pb::IMessage<GetDbEnvDataDescSpecificDbEnvDatasPb> {
  private static readonly pb::MessageParser<GetDbEnvDataDescSpecificDbEnvDatasPb> _parser = new pb::MessageParser<GetDbEnvDataDescSpecificDbEnvDatasPb>(() => new GetDbEnvDataDescSpecificDbEnvDatasPb());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GetDbEnvDataDescSpecificDbEnvDatasPb> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 19 in the same descriptor list.
    get { return global::TeltaTix.OtxDiagManager.Common.DiagDataBrowsingPlusCommandsPbReflection.Descriptor.MessageTypes[19]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetDbEnvDataDescSpecificDbEnvDatasPb() {
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetDbEnvDataDescSpecificDbEnvDatasPb(GetDbEnvDataDescSpecificDbEnvDatasPb other) : this() {
    dbEnvDataDesc_ = other.dbEnvDataDesc_ != null ? other.dbEnvDataDesc_.Clone() : null;
    // uint is a value type, so plain assignment copies it.
    troubleCode_ = other.troubleCode_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetDbEnvDataDescSpecificDbEnvDatasPb Clone() {
    return new GetDbEnvDataDescSpecificDbEnvDatasPb(this);
  }

  /// <summary>Field number for the "DbEnvDataDesc" field.</summary>
  public const int DbEnvDataDescFieldNumber = 1;
  private global::TeltaTix.OtxDiagManager.Common.DDbEnvDataDescPb dbEnvDataDesc_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TeltaTix.OtxDiagManager.Common.DDbEnvDataDescPb DbEnvDataDesc {
    get { return dbEnvDataDesc_; }
    set {
      dbEnvDataDesc_ = value;
    }
  }

  /// <summary>Field number for the "TroubleCode" field.</summary>
  public const int TroubleCodeFieldNumber = 2;
  /// <summary>
  /// 0 is the default and doubles as "not set": a zero is never written, never hashed and never
  /// merged in.
  /// </summary>
  private uint troubleCode_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint TroubleCode {
    get { return troubleCode_; }
    set {
      troubleCode_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as GetDbEnvDataDescSpecificDbEnvDatasPb);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GetDbEnvDataDescSpecificDbEnvDatasPb other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (!object.Equals(DbEnvDataDesc, other.DbEnvDataDesc)) return false;
    // Compared by value after the description, so two messages with equal descriptions still
    // differ if their codes differ.
    if (TroubleCode != other.TroubleCode) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (dbEnvDataDesc_ != null) hash ^= DbEnvDataDesc.GetHashCode();
    // A zero trouble code leaves the hash unchanged, consistent with zero being omitted on the
    // wire.
    if (TroubleCode != 0) hash ^= TroubleCode.GetHashCode();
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
    // Fields are written in field-number order, the description first and then the trouble code.
    if (dbEnvDataDesc_ != null) {
      output.WriteRawTag(10);
      output.WriteMessage(DbEnvDataDesc);
    }
    if (TroubleCode != 0) {
      // 16 is field 2 with wire type 0 (varint), computed as (2 << 3) | 0.
      output.WriteRawTag(16);
      // Varint encoding: values below 128 take one byte, 300 takes two, and the largest uint takes
      // five.
      output.WriteUInt32(TroubleCode);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (dbEnvDataDesc_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(DbEnvDataDesc);
    }
    if (TroubleCode != 0) {
      // For example, TroubleCode 300 gives 1 tag byte + 2 varint bytes = 3; any value from 1 to
      // 127 gives 2.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TroubleCode);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GetDbEnvDataDescSpecificDbEnvDatasPb other) {
    if (other == null) {
      return;
    }
    if (other.dbEnvDataDesc_ != null) {
      if (dbEnvDataDesc_ == null) {
        dbEnvDataDesc_ = new global::TeltaTix.OtxDiagManager.Common.DDbEnvDataDescPb();
      }
      DbEnvDataDesc.MergeFrom(other.DbEnvDataDesc);
    }
    // A zero in the source never clears a nonzero trouble code in the target, because zero reads
    // as absent.
    if (other.TroubleCode != 0) {
      TroubleCode = other.TroubleCode;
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
          // Creates the nested description on first sight of tag 10 so ReadMessage has an instance
          // to fill.
          if (dbEnvDataDesc_ == null) {
            dbEnvDataDesc_ = new global::TeltaTix.OtxDiagManager.Common.DDbEnvDataDescPb();
          }
          input.ReadMessage(dbEnvDataDesc_);
          break;
        }
        // Reading does not depend on field order; tag 16 may arrive before or after tag 10.
        case 16: {
          // ReadUInt32 decodes a varint. A repeated tag 16 overwrites the earlier value, so the
          // last one wins.
          TroubleCode = input.ReadUInt32();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
