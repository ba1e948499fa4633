/*
 * Holds one diagnostic database request as a protobuf message: a nested DDbDiagServicePb, five
 * text fields, a unique identifier string, an integer object type, and three optional values. The
 * optional values are a byte payload and two integer lengths, each in its own one-member oneof so
 * that a value set to zero or empty can be told apart from one never set. Messages are filled by
 * Parser or MergeFrom(CodedInputStream), copied by Clone, and combined by MergeFrom(DDbRequestPb).
 * They are sized by CalculateSize and written by WriteTo, which emit plain fields only when
 * non-default and oneof members only when their case is set. Tags this type does not know are kept
 * in _unknownFields and written back after the known fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TeltaTix.OtxDiagManager.Common {
#region Messages
public sealed class DDbRequestPb : pb::IMessage<DDbRequestPb> {
  /// <summary>
  /// The factory gives the parser a new empty message, which it then fills through
  /// MergeFrom(CodedInputStream).
  /// </summary>
  private static readonly pb::MessageParser<DDbRequestPb> _parser = new pb::MessageParser<DDbRequestPb>(() => new DDbRequestPb());
  /// <summary>
  /// Stays null until an unrecognised tag is read or merged in; keeping these fields lets a parse
  /// followed by a write carry them through unchanged.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<DDbRequestPb> Parser { get { return _parser; } }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 2 picks this message from the message types of the reflection class's file descriptor,
    // so it depends on the order in which that descriptor lists its messages.
    get { return global::TeltaTix.OtxDiagManager.Common.DiagDataBrowsingPlusDataModelsPbReflection.Descriptor.MessageTypes[2]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public DDbRequestPb() {
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public DDbRequestPb(DDbRequestPb other) : this() {
    // The nested message is cloned so the copy does not share mutable state with the source;
    // strings and the immutable ByteString can be shared as they are.
    dbDiagService_ = other.dbDiagService_ != null ? other.dbDiagService_.Clone() : null;
    description_ = other.description_;
    descriptionID_ = other.descriptionID_;
    longName_ = other.longName_;
    longNameID_ = other.longNameID_;
    shortName_ = other.shortName_;
    uniqueObjectIdentifier_ = other.uniqueObjectIdentifier_;
    objectType_ = other.objectType_;
    // A oneof value is copied only when its case is set; otherwise the copy keeps the None case
    // from the field initialisers.
    switch (other.KindDefaultPDUCase) {
      case KindDefaultPDUOneofCase.DefaultPDU:
        DefaultPDU = other.DefaultPDU;
        break;
    }

    switch (other.KindPDUMaxLengthCase) {
      case KindPDUMaxLengthOneofCase.PDUMaxLength:
        PDUMaxLength = other.PDUMaxLength;
        break;
    }

    switch (other.KindPDUMinLengthCase) {
      case KindPDUMinLengthOneofCase.PDUMinLength:
        PDUMinLength = other.PDUMinLength;
        break;
    }

    // The unknown fields are cloned too, so later merges into the copy do not change the source's
    // set.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public DDbRequestPb Clone() {
    return new DDbRequestPb(this);
  }

  /// <summary>Field number for the "DbDiagService" field.</summary>
  public const int DbDiagServiceFieldNumber = 1;
  /// <summary>
  /// Null means the field is absent: WriteTo, CalculateSize and GetHashCode all skip it.
  /// </summary>
  private global::TeltaTix.OtxDiagManager.Common.DDbDiagServicePb dbDiagService_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TeltaTix.OtxDiagManager.Common.DDbDiagServicePb DbDiagService {
    get { return dbDiagService_; }
    set {
      dbDiagService_ = value;
    }
  }

  /// <summary>Field number for the "Description" field.</summary>
  public const int DescriptionFieldNumber = 2;
  /// <summary>
  /// Text fields start as "" and every setter rejects null through CheckNotNull, which throws
  /// ArgumentNullException, so the Length checks elsewhere never see null.
  /// </summary>
  private string description_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Description {
    get { return description_; }
    set {
      description_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "DescriptionID" field.</summary>
  public const int DescriptionIDFieldNumber = 3;
  private string descriptionID_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string DescriptionID {
    get { return descriptionID_; }
    set {
      descriptionID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "LongName" field.</summary>
  public const int LongNameFieldNumber = 4;
  private string longName_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string LongName {
    get { return longName_; }
    set {
      longName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "LongNameID" field.</summary>
  public const int LongNameIDFieldNumber = 5;
  private string longNameID_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string LongNameID {
    get { return longNameID_; }
    set {
      longNameID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "ShortName" field.</summary>
  public const int ShortNameFieldNumber = 6;
  private string shortName_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string ShortName {
    get { return shortName_; }
    set {
      shortName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "DefaultPDU" field.</summary>
  public const int DefaultPDUFieldNumber = 7;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pb::ByteString DefaultPDU {
    // An unset value reads as ByteString.Empty, not null. Assigning even ByteString.Empty sets the
    // case, so WriteTo then emits tag 58 followed by a zero length.
    get { return kindDefaultPDUCase_ == KindDefaultPDUOneofCase.DefaultPDU ? (pb::ByteString) kindDefaultPDU_ : pb::ByteString.Empty; }
    set {
      kindDefaultPDU_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      kindDefaultPDUCase_ = KindDefaultPDUOneofCase.DefaultPDU;
    }
  }

  /// <summary>Field number for the "PDUMaxLength" field.</summary>
  public const int PDUMaxLengthFieldNumber = 8;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int PDUMaxLength {
    // An unset value reads as 0, but assigning 0 still sets the case. For example, PDUMaxLength =
    // 0 makes WriteTo emit tag 64 and a single 0 byte, two bytes in all, whereas an unset one
    // writes nothing.
    get { return kindPDUMaxLengthCase_ == KindPDUMaxLengthOneofCase.PDUMaxLength ? (int) kindPDUMaxLength_ : 0; }
    set {
      kindPDUMaxLength_ = value;
      kindPDUMaxLengthCase_ = KindPDUMaxLengthOneofCase.PDUMaxLength;
    }
  }

  /// <summary>Field number for the "PDUMinLength" field.</summary>
  public const int PDUMinLengthFieldNumber = 9;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int PDUMinLength {
    get { return kindPDUMinLengthCase_ == KindPDUMinLengthOneofCase.PDUMinLength ? (int) kindPDUMinLength_ : 0; }
    set {
      kindPDUMinLength_ = value;
      kindPDUMinLengthCase_ = KindPDUMinLengthOneofCase.PDUMinLength;
    }
  }

  /// <summary>Field number for the "UniqueObjectIdentifier" field.</summary>
  public const int UniqueObjectIdentifierFieldNumber = 10;
  private string uniqueObjectIdentifier_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string UniqueObjectIdentifier {
    get { return uniqueObjectIdentifier_; }
    set {
      uniqueObjectIdentifier_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "ObjectType" field.</summary>
  public const int ObjectTypeFieldNumber = 11;
  /// <summary>
  /// As a plain field, 0 here cannot be told apart from never set, and 0 is never written.
  /// </summary>
  private int objectType_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int ObjectType {
    get { return objectType_; }
    set {
      objectType_ = value;
    }
  }

  /// <summary>
  /// Stored as object so the oneof slot can hold its value boxed; the getter casts it back only
  /// after checking the case.
  /// </summary>
  private object kindDefaultPDU_;
  /// <summary>Enum of possible cases for the "KindDefaultPDU" oneof.</summary>
  public enum KindDefaultPDUOneofCase {
    None = 0,
    DefaultPDU = 7,
  }
  private KindDefaultPDUOneofCase kindDefaultPDUCase_ = KindDefaultPDUOneofCase.None;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public KindDefaultPDUOneofCase KindDefaultPDUCase {
    get { return kindDefaultPDUCase_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void ClearKindDefaultPDU() {
    // Resets the case and drops the stored value, so the getter falls back to ByteString.Empty and
    // the field is no longer written.
    kindDefaultPDUCase_ = KindDefaultPDUOneofCase.None;
    kindDefaultPDU_ = null;
  }
  private object kindPDUMaxLength_;
  /// <summary>Enum of possible cases for the "KindPDUMaxLength" oneof.</summary>
  public enum KindPDUMaxLengthOneofCase {
    None = 0,
    PDUMaxLength = 8,
  }
  private KindPDUMaxLengthOneofCase kindPDUMaxLengthCase_ = KindPDUMaxLengthOneofCase.None;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public KindPDUMaxLengthOneofCase KindPDUMaxLengthCase {
    get { return kindPDUMaxLengthCase_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void ClearKindPDUMaxLength() {
    kindPDUMaxLengthCase_ = KindPDUMaxLengthOneofCase.None;
    kindPDUMaxLength_ = null;
  }
  private object kindPDUMinLength_;
  /// <summary>Enum of possible cases for the "KindPDUMinLength" oneof.</summary>
  public enum KindPDUMinLengthOneofCase {
    None = 0,
    PDUMinLength = 9,
  }
  private KindPDUMinLengthOneofCase kindPDUMinLengthCase_ = KindPDUMinLengthOneofCase.None;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public KindPDUMinLengthOneofCase KindPDUMinLengthCase {
    get { return kindPDUMinLengthCase_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void ClearKindPDUMinLength() {
    kindPDUMinLengthCase_ = KindPDUMinLengthOneofCase.None;
    kindPDUMinLength_ = null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    // The as cast turns any object that is not a DDbRequestPb into null, which the typed overload
    // answers with false.
    return Equals(other as DDbRequestPb);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(DDbRequestPb other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals is null-safe on both sides and otherwise uses the nested message's own
    // field-by-field Equals.
    if (!object.Equals(DbDiagService, other.DbDiagService)) return false;
    if (Description != other.Description) return false;
    if (DescriptionID != other.DescriptionID) return false;
    if (LongName != other.LongName) return false;
    if (LongNameID != other.LongNameID) return false;
    if (ShortName != other.ShortName) return false;
    // ByteString overloads the inequality operator to compare contents, not references.
    if (DefaultPDU != other.DefaultPDU) return false;
    if (PDUMaxLength != other.PDUMaxLength) return false;
    if (PDUMinLength != other.PDUMinLength) return false;
    if (UniqueObjectIdentifier != other.UniqueObjectIdentifier) return false;
    if (ObjectType != other.ObjectType) return false;
    // The case checks matter because an unset oneof and one set to 0 or empty read the same
    // through their getters.
    if (KindDefaultPDUCase != other.KindDefaultPDUCase) return false;
    if (KindPDUMaxLengthCase != other.KindPDUMaxLengthCase) return false;
    if (KindPDUMinLengthCase != other.KindPDUMinLengthCase) return false;
    // The static Equals is null-safe, so two messages without unknown fields compare as equal
    // here.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // Starts at 1 and XORs in each non-default field, so fields left at default change nothing.
    int hash = 1;
    if (dbDiagService_ != null) hash ^= DbDiagService.GetHashCode();
    if (Description.Length != 0) hash ^= Description.GetHashCode();
    if (DescriptionID.Length != 0) hash ^= DescriptionID.GetHashCode();
    if (LongName.Length != 0) hash ^= LongName.GetHashCode();
    if (LongNameID.Length != 0) hash ^= LongNameID.GetHashCode();
    if (ShortName.Length != 0) hash ^= ShortName.GetHashCode();
    if (kindDefaultPDUCase_ == KindDefaultPDUOneofCase.DefaultPDU) hash ^= DefaultPDU.GetHashCode();
    if (kindPDUMaxLengthCase_ == KindPDUMaxLengthOneofCase.PDUMaxLength) hash ^= PDUMaxLength.GetHashCode();
    if (kindPDUMinLengthCase_ == KindPDUMinLengthOneofCase.PDUMinLength) hash ^= PDUMinLength.GetHashCode();
    if (UniqueObjectIdentifier.Length != 0) hash ^= UniqueObjectIdentifier.GetHashCode();
    if (ObjectType != 0) hash ^= ObjectType.GetHashCode();
    hash ^= (int) kindDefaultPDUCase_;
    hash ^= (int) kindPDUMaxLengthCase_;
    hash ^= (int) kindPDUMinLengthCase_;
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    // Produces a JSON-style text form of the message for logs and debugging.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (dbDiagService_ != null) {
      // A tag is (field number << 3) | wire type: 10 is field 1 with wire type 2,
      // length-delimited, followed by the nested message's length and bytes.
      output.WriteRawTag(10);
      output.WriteMessage(DbDiagService);
    }
    if (Description.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(Description);
    }
    if (DescriptionID.Length != 0) {
      output.WriteRawTag(26);
      output.WriteString(DescriptionID);
    }
    if (LongName.Length != 0) {
      output.WriteRawTag(34);
      output.WriteString(LongName);
    }
    if (LongNameID.Length != 0) {
      output.WriteRawTag(42);
      output.WriteString(LongNameID);
    }
    if (ShortName.Length != 0) {
      output.WriteRawTag(50);
      output.WriteString(ShortName);
    }
    if (kindDefaultPDUCase_ == KindDefaultPDUOneofCase.DefaultPDU) {
      output.WriteRawTag(58);
      output.WriteBytes(DefaultPDU);
    }
    if (kindPDUMaxLengthCase_ == KindPDUMaxLengthOneofCase.PDUMaxLength) {
      // 64 is field 8 with wire type 0, varint; 72 and 88 below follow the same rule for fields 9
      // and 11.
      output.WriteRawTag(64);
      output.WriteInt32(PDUMaxLength);
    }
    if (kindPDUMinLengthCase_ == KindPDUMinLengthOneofCase.PDUMinLength) {
      output.WriteRawTag(72);
      output.WriteInt32(PDUMinLength);
    }
    if (UniqueObjectIdentifier.Length != 0) {
      output.WriteRawTag(82);
      output.WriteString(UniqueObjectIdentifier);
    }
    if (ObjectType != 0) {
      output.WriteRawTag(88);
      output.WriteInt32(ObjectType);
    }
    // Unknown fields kept from parsing or merging are written after all the known ones.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (dbDiagService_ != null) {
      // Each tag adds 1 byte because field numbers 1 to 11 all give tags below 128, which fit in
      // one varint byte; ComputeMessageSize includes the length prefix.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(DbDiagService);
    }
    if (Description.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Description);
    }
    if (DescriptionID.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(DescriptionID);
    }
    if (LongName.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(LongName);
    }
    if (LongNameID.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(LongNameID);
    }
    if (ShortName.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ShortName);
    }
    if (kindDefaultPDUCase_ == KindDefaultPDUOneofCase.DefaultPDU) {
      size += 1 + pb::CodedOutputStream.ComputeBytesSize(DefaultPDU);
    }
    if (kindPDUMaxLengthCase_ == KindPDUMaxLengthOneofCase.PDUMaxLength) {
      // Varint size grows with the value: 300 takes 2 bytes, so the field costs 3, while a
      // negative int32 takes 10 bytes.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(PDUMaxLength);
    }
    if (kindPDUMinLengthCase_ == KindPDUMinLengthOneofCase.PDUMinLength) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(PDUMinLength);
    }
    if (UniqueObjectIdentifier.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(UniqueObjectIdentifier);
    }
    if (ObjectType != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ObjectType);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(DDbRequestPb other) {
    // Merging from null leaves this message unchanged.
    if (other == null) {
      return;
    }
    // The nested message is merged into the existing one, or into a new empty one, rather than
    // replaced.
    if (other.dbDiagService_ != null) {
      if (dbDiagService_ == null) {
        dbDiagService_ = new global::TeltaTix.OtxDiagManager.Common.DDbDiagServicePb();
      }
      DbDiagService.MergeFrom(other.DbDiagService);
    }
    // Plain fields are overwritten only when the source holds a non-default value, so a merge can
    // never reset a field to "" or 0.
    if (other.Description.Length != 0) {
      Description = other.Description;
    }
    if (other.DescriptionID.Length != 0) {
      DescriptionID = other.DescriptionID;
    }
    if (other.LongName.Length != 0) {
      LongName = other.LongName;
    }
    if (other.LongNameID.Length != 0) {
      LongNameID = other.LongNameID;
    }
    if (other.ShortName.Length != 0) {
      ShortName = other.ShortName;
    }
    if (other.UniqueObjectIdentifier.Length != 0) {
      UniqueObjectIdentifier = other.UniqueObjectIdentifier;
    }
    if (other.ObjectType != 0) {
      ObjectType = other.ObjectType;
    }
    // A oneof value set in the source overwrites this one even when it is 0 or empty, and sets the
    // case here.
    switch (other.KindDefaultPDUCase) {
      case KindDefaultPDUOneofCase.DefaultPDU:
        DefaultPDU = other.DefaultPDU;
        break;
    }

    switch (other.KindPDUMaxLengthCase) {
      case KindPDUMaxLengthOneofCase.PDUMaxLength:
        PDUMaxLength = other.PDUMaxLength;
        break;
    }

    switch (other.KindPDUMinLengthCase) {
      case KindPDUMinLengthOneofCase.PDUMinLength:
        PDUMinLength = other.PDUMinLength;
        break;
    }

    // Adds the source's unknown fields to this message's set, creating the set if it was null.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any tag not listed below, including a known field number sent with another wire type,
          // is kept as an unknown field.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          // A repeated occurrence of field 1 is merged into the nested message already present
          // instead of replacing it.
          if (dbDiagService_ == null) {
            DbDiagService = new global::TeltaTix.OtxDiagManager.Common.DDbDiagServicePb();
          }
          input.ReadMessage(DbDiagService);
          break;
        }
        case 18: {
          // When a field occurs more than once, the last occurrence read wins.
          Description = input.ReadString();
          break;
        }
        case 26: {
          DescriptionID = input.ReadString();
          break;
        }
        case 34: {
          LongName = input.ReadString();
          break;
        }
        case 42: {
          LongNameID = input.ReadString();
          break;
        }
        case 50: {
          ShortName = input.ReadString();
          break;
        }
        case 58: {
          // Assigning through the property sets the case, so even a zero-length payload read here
          // counts as present.
          DefaultPDU = input.ReadBytes();
          break;
        }
        case 64: {
          PDUMaxLength = input.ReadInt32();
          break;
        }
        case 72: {
          PDUMinLength = input.ReadInt32();
          break;
        }
        case 82: {
          UniqueObjectIdentifier = input.ReadString();
          break;
        }
        case 88: {
          ObjectType = input.ReadInt32();
          break;
        }
      }
    }
  }

}

#endregion Messages
}
#endregion Designer generated code
