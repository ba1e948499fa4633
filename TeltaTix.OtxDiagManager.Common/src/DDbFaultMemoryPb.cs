/*
 * Holds one fault-memory record as a protocol-buffer message: a nested DDbComChannelPb, six text
 * fields and an integer ObjectType, numbered 1 to 8. Data comes in through
 * MergeFrom(CodedInputStream), which the static Parser drives, or through the property setters. It
 * goes out through WriteTo, and CalculateSize must predict exactly how many bytes WriteTo
 * produces. Text fields default to empty and ObjectType to 0; values at their default are not
 * written, hashed or copied by MergeFrom, so a default value and an absent field look the same.
 * Tags the reader does not recognise are kept in _unknownFields and written back out, so a
 * parse-and-write round trip keeps them.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace TeltaTix.OtxDiagManager.Common {

  public sealed class DDbFaultMemoryPb : pb::IMessage<DDbFaultMemoryPb> {
    /// <summary>
    /// Null until an unrecognised tag is read or merged in; WriteTo, CalculateSize, Equals and
    /// GetHashCode all take it into account, so the extra bytes travel with the message.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DDbFaultMemoryPb> Parser { get { return _parser; } }
    /// <summary>
    /// Each parse starts from a fresh instance made by this factory, so parsed messages never share
    /// field state.
    /// </summary>
    private static readonly pb::MessageParser<DDbFaultMemoryPb> _parser = new pb::MessageParser<DDbFaultMemoryPb>(() => new DDbFaultMemoryPb());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 6 selects this message's entry in the shared descriptor's message list; it must
      // match the position of this type in that list, or reflection and the JSON text from
      // ToString would describe the wrong message.
      get { return global::TeltaTix.OtxDiagManager.Common.DiagDataBrowsingPlusDataModelsPbReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DDbFaultMemoryPb() {
    }

    /// <summary>
    /// Deep-copies the nested channel through its own Clone, so editing the copy's channel leaves
    /// the source untouched; strings are immutable and may be shared by reference.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DDbFaultMemoryPb(DDbFaultMemoryPb other) : this() {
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DDbFaultMemoryPb Clone() {
      return new DDbFaultMemoryPb(this);
    }

    /// <summary>Field number for the "DbComChannel" field.</summary>
    public const int DbComChannelFieldNumber = 1;
    /// <summary>
    /// Unlike the text fields this has no empty default: null is what marks the channel as absent
    /// in WriteTo, CalculateSize, GetHashCode and MergeFrom.
    /// </summary>
    private global::TeltaTix.OtxDiagManager.Common.DDbComChannelPb dbComChannel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TeltaTix.OtxDiagManager.Common.DDbComChannelPb DbComChannel {
      get { return dbComChannel_; }
      set {
        dbComChannel_ = value;
      }
    }

    /// <summary>Field number for the "Description" field.</summary>
    public const int DescriptionFieldNumber = 2;
    private string description_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Description {
      get { return description_; }
      set {
        // Null is rejected here, which keeps every text field non-null so the .Length checks in
        // the other methods cannot throw; assign an empty string to clear a field instead.
        description_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "DescriptionID" field.</summary>
    public const int DescriptionIDFieldNumber = 3;
    private string descriptionID_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string DescriptionID {
      get { return descriptionID_; }
      set {
        descriptionID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "LongName" field.</summary>
    public const int LongNameFieldNumber = 4;
    private string longName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string LongName {
      get { return longName_; }
      set {
        longName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "LongNameID" field.</summary>
    public const int LongNameIDFieldNumber = 5;
    private string longNameID_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string LongNameID {
      get { return longNameID_; }
      set {
        longNameID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ShortName" field.</summary>
    public const int ShortNameFieldNumber = 6;
    private string shortName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ShortName {
      get { return shortName_; }
      set {
        shortName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "UniqueObjectIdentifier" field.</summary>
    public const int UniqueObjectIdentifierFieldNumber = 7;
    private string uniqueObjectIdentifier_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UniqueObjectIdentifier {
      get { return uniqueObjectIdentifier_; }
      set {
        uniqueObjectIdentifier_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ObjectType" field.</summary>
    public const int ObjectTypeFieldNumber = 8;
    /// <summary>
    /// Defaults to 0, which is never written; negative values are allowed and WriteInt32 encodes
    /// them as ten-byte varints.
    /// </summary>
    private int objectType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ObjectType {
      get { return objectType_; }
      set {
        objectType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DDbFaultMemoryPb);
    }

    /// <summary>
    /// Compares fields in declaration order and stops at the first difference; the channel goes
    /// through object.Equals, so two null channels count as equal and a null against a non-null one
    /// does not.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DDbFaultMemoryPb other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(DbComChannel, other.DbComChannel)) return false;
      if (Description != other.Description) return false;
      if (DescriptionID != other.DescriptionID) return false;
      if (LongName != other.LongName) return false;
      if (LongNameID != other.LongNameID) return false;
      if (ShortName != other.ShortName) return false;
      if (UniqueObjectIdentifier != other.UniqueObjectIdentifier) return false;
      if (ObjectType != other.ObjectType) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only the fields that differ from their defaults, following the
      // same skip rules as WriteTo, so messages that Equals calls equal hash equally. Example: a
      // fresh instance with no unknown fields hashes to exactly 1.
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the field values as JSON text through the descriptor, skipping fields at their
      // defaults.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each raw tag is the field number shifted left three bits plus the wire type: 10 = (1 << 3)
      // | 2 for the length-prefixed channel, 18 = (2 << 3) | 2 for Description, and 64 = (8 << 3)
      // | 0 for the varint ObjectType. Fields are written in ascending number order.
      if (dbComChannel_ != null) {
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
        output.WriteRawTag(64);
        output.WriteInt32(ObjectType);
      }
      // Unknown fields are appended after all known ones, in the order they were read.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors WriteTo field for field; if the two disagree, a buffer sized from this result will
      // not match the bytes actually written.
      int size = 0;
      if (dbComChannel_ != null) {
        // The leading 1 is the tag's own size: every tag in this message is below 128 and fits in
        // one varint byte. A field number of 16 or more would give a tag of 128 or more, taking
        // two bytes, and this count would then need to change together with WriteTo.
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DDbFaultMemoryPb other) {
      // A null source is silently ignored rather than throwing.
      if (other == null) {
        return;
      }
      // The channel is merged recursively instead of replaced, so sub-fields set only on this side
      // survive; an empty channel is created first when this side has none.
      if (other.dbComChannel_ != null) {
        if (dbComChannel_ == null) {
          DbComChannel = new global::TeltaTix.OtxDiagManager.Common.DDbComChannelPb();
        }
        DbComChannel.MergeFrom(other.DbComChannel);
      }
      // Text fields and ObjectType overwrite only when the source holds a non-default value, so an
      // empty string or 0 in other never clears a value already set here.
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. A tag not listed below,
      // including a known field number arriving with a different wire type, falls to default and
      // is stored as an unknown field.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // A channel that appears twice in the stream is merged into the existing instance
            // rather than replacing it.
            if (dbComChannel_ == null) {
              DbComChannel = new global::TeltaTix.OtxDiagManager.Common.DDbComChannelPb();
            }
            input.ReadMessage(DbComChannel);
            break;
          }
          case 18: {
            // For the text fields and ObjectType a later occurrence overwrites an earlier one, so
            // the last value in the stream wins.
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

}

#endregion Designer generated code
