/*
 * Holds one protobuf message made of a nested channel message, six strings and an int, and
 * converts it to and from the protobuf wire format. Parser creates empty instances, which
 * MergeFrom(CodedInputStream) then fills tag by tag. WriteTo and CalculateSize walk the same
 * fields in field-number order and skip any field left at its default (null, empty string or
 * zero), so defaults never reach the wire. Tags the switch does not know are kept in
 * _unknownFields and written back after the known fields, so a read-then-write round trip keeps
 * them. Descriptor is looked up in the reflection class's file descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TeltaTix.OtxDiagManager.Common {

#region Messages
public sealed class DDbConfigurationDataPb : pb::IMessage<DDbConfigurationDataPb> {
  /// <summary>
  /// Stays null until an unknown tag is read or merged in, and every member checks for null before
  /// using it.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public DDbConfigurationDataPb() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public DDbConfigurationDataPb(DDbConfigurationDataPb other) : this() {
    // The nested message is deep-copied, so the clone can be changed without touching the source.
    // The strings below can be shared because they are immutable.
    dbComChannel_ = other.dbComChannel_ != null ? other.dbComChannel_.Clone() : null;
    description_ = other.description_;
    descriptionID_ = other.descriptionID_;
    longName_ = other.longName_;
    longNameID_ = other.longNameID_;
    shortName_ = other.shortName_;
    uniqueObjectIdentifier_ = other.uniqueObjectIdentifier_;
    objectType_ = other.objectType_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public DDbConfigurationDataPb Clone() {
    return new DDbConfigurationDataPb(this);
  }

  /// <summary>
  /// One parser is shared by all callers, and its factory gives a fresh empty message for each
  /// parse, which MergeFrom then fills.
  /// </summary>
  private static readonly pb::MessageParser<DDbConfigurationDataPb> _parser = new pb::MessageParser<DDbConfigurationDataPb>(() => new DDbConfigurationDataPb());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<DDbConfigurationDataPb> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 0 is right only while this type stays first in the reflection class's message table.
    // If that table is reordered, this returns another message's descriptor.
    get { return global::TeltaTix.OtxDiagManager.Common.EcuConfigurationDataModelsPbReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>Field number for the "DbComChannel" field.</summary>
  public const int DbComChannelFieldNumber = 1;
  /// <summary>
  /// Null means the field is absent. The setter accepts null, and WriteTo, CalculateSize and
  /// GetHashCode skip the field in that case.
  /// </summary>
  private global::TeltaTix.OtxDiagManager.Common.DDbComChannelPb dbComChannel_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TeltaTix.OtxDiagManager.Common.DDbComChannelPb DbComChannel {
    get { return dbComChannel_; }
    set {
      dbComChannel_ = value;
    }
  }

  /// <summary>Field number for the "Description" field.</summary>
  public const int DescriptionFieldNumber = 2;
  private string description_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Description {
    get { return description_; }
    set {
      // CheckNotNull throws ArgumentNullException for null, so the string fields are never null
      // and the Length checks elsewhere cannot fail. Assign "" to clear a field.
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

  /// <summary>Field number for the "UniqueObjectIdentifier" field.</summary>
  public const int UniqueObjectIdentifierFieldNumber = 7;
  private string uniqueObjectIdentifier_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string UniqueObjectIdentifier {
    get { return uniqueObjectIdentifier_; }
    set {
      uniqueObjectIdentifier_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "ObjectType" field.</summary>
  public const int ObjectTypeFieldNumber = 8;
  /// <summary>
  /// A negative value still goes through WriteInt32, which takes ten bytes on the wire because
  /// int32 varints are sign-extended.
  /// </summary>
  private int objectType_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int ObjectType {
    get { return objectType_; }
    set {
      objectType_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as DDbConfigurationDataPb);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(DDbConfigurationDataPb other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals counts two nulls as equal and otherwise calls the nested message's Equals, so
    // an absent channel equals only another absent channel.
    if (!object.Equals(DbComChannel, other.DbComChannel)) return false;
    if (Description != other.Description) return false;
    if (DescriptionID != other.DescriptionID) return false;
    if (LongName != other.LongName) return false;
    if (LongNameID != other.LongNameID) return false;
    if (ShortName != other.ShortName) return false;
    if (UniqueObjectIdentifier != other.UniqueObjectIdentifier) return false;
    if (ObjectType != other.ObjectType) return false;
    // Unknown fields count toward equality, so two messages with the same known values but
    // different unread tags are not equal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // Each field is XORed in only when it is not at its default. A field never set and a field set
    // to its default compare equal in Equals, so they must also hash the same.
    int hash = 1;
    if (dbComChannel_ != null) hash ^= DbComChannel.GetHashCode();
    if (Description.Length != 0) hash ^= Description.GetHashCode();
    if (DescriptionID.Length != 0) hash ^= DescriptionID.GetHashCode();
    if (LongName.Length != 0) hash ^= LongName.GetHashCode();
    if (LongNameID.Length != 0) hash ^= LongNameID.GetHashCode();
    if (ShortName.Length != 0) hash ^= ShortName.GetHashCode();
    if (UniqueObjectIdentifier.Length != 0) hash ^= UniqueObjectIdentifier.GetHashCode();
    if (ObjectType != 0) hash ^= ObjectType.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    // Returns the JSON form of the message, which suits logs and debugging.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (dbComChannel_ != null) {
      // A tag is the field number shifted left three bits plus the wire type. Field 1 with
      // length-delimited type 2 gives 1*8+2 = 10, and the string fields follow the same rule
      // (field 2 gives 18, field 7 gives 58).
      output.WriteRawTag(10);
      output.WriteMessage(DbComChannel);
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
    if (UniqueObjectIdentifier.Length != 0) {
      output.WriteRawTag(58);
      output.WriteString(UniqueObjectIdentifier);
    }
    if (ObjectType != 0) {
      // Field 8 with varint wire type 0 gives 8*8+0 = 64.
      output.WriteRawTag(64);
      output.WriteInt32(ObjectType);
    }
    // Unknown fields are written last, after all known fields, in the order they were read.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (dbComChannel_ != null) {
      // Each tag fits in one byte because every field number here is below 16. For example, a
      // Description of "abc" adds 1 tag byte, 1 length byte and 3 data bytes, for 5 in total.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(DbComChannel);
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
  public void MergeFrom(DDbConfigurationDataPb other) {
    // A null source does nothing rather than throwing.
    if (other == null) {
      return;
    }
    // The channel is merged field by field into the existing one instead of being replaced. A new
    // channel is created first only when this message has none.
    if (other.dbComChannel_ != null) {
      if (dbComChannel_ == null) {
        DbComChannel = new global::TeltaTix.OtxDiagManager.Common.DDbComChannelPb();
      }
      DbComChannel.MergeFrom(other.DbComChannel);
    }
    // Only non-default source values overwrite, so an empty string or a zero in other never clears
    // a value already set here.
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
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Any tag not listed below is stored in _unknownFields instead of failing the parse.
          // This includes a known field number sent with a different wire type.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          // If the channel field appears more than once on the wire, each copy is merged into the
          // one already read. Repeated string or int fields simply overwrite, so the last value
          // wins.
          if (dbComChannel_ == null) {
            DbComChannel = new global::TeltaTix.OtxDiagManager.Common.DDbComChannelPb();
          }
          input.ReadMessage(DbComChannel);
          break;
        }
        case 18: {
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
          UniqueObjectIdentifier = input.ReadString();
          break;
        }
        case 64: {
          ObjectType = input.ReadInt32();
          break;
        }
      }
    }
  }

}

#endregion
}

#endregion Designer generated code
