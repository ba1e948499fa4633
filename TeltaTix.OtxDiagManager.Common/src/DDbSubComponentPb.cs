/*
 * Carries one sub-component record as a protocol-buffer message: a nested DDbComChannelPb, seven
 * text fields including Semantic, and an integer ObjectType, numbered 1 to 9. Bytes are turned
 * into an instance by MergeFrom(CodedInputStream) via the static Parser, and turned back into
 * bytes by WriteTo. CalculateSize must give the exact length WriteTo will produce. Empty strings,
 * a zero ObjectType and a null channel count as unset: they are skipped on output, left out of the
 * hash and never copied by MergeFrom. Unrecognised tags are collected in _unknownFields and
 * re-emitted, so fields this type does not know about survive a round trip.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace TeltaTix.OtxDiagManager.Common {

  public sealed class DDbSubComponentPb : pb::IMessage<DDbSubComponentPb> {
    /// <summary>
    /// Starts null and is filled only by the default branch of the stream reader or by merging
    /// another instance; it takes part in output, size, equality and hashing.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DDbSubComponentPb> Parser { get { return _parser; } }
    /// <summary>
    /// The parser builds each result on a newly constructed instance, so no two parsed messages
    /// share state.
    /// </summary>
    private static readonly pb::MessageParser<DDbSubComponentPb> _parser = new pb::MessageParser<DDbSubComponentPb>(() => new DDbSubComponentPb());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 5 picks this type's entry from the shared descriptor's message list; it has to match
      // where this message sits in that list, or reflection-based code such as ToString would read
      // the wrong field layout.
      get { return global::TeltaTix.OtxDiagManager.Common.DiagDataBrowsingPlusDataModelsPbReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DDbSubComponentPb() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DDbSubComponentPb(DDbSubComponentPb other) : this() {
      dbComChannel_ = other.dbComChannel_ != null ? other.dbComChannel_.Clone() : null;
      description_ = other.description_;
      descriptionID_ = other.descriptionID_;
      longName_ = other.longName_;
      longNameID_ = other.longNameID_;
      shortName_ = other.shortName_;
      semantic_ = other.semantic_;
      uniqueObjectIdentifier_ = other.uniqueObjectIdentifier_;
      objectType_ = other.objectType_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DDbSubComponentPb Clone() {
      return new DDbSubComponentPb(this);
    }

    /// <summary>Field number for the "DbComChannel" field.</summary>
    public const int DbComChannelFieldNumber = 1;
    /// <summary>
    /// No default object is created for the channel: null is what marks it unset, and every method
    /// that touches it checks for null first.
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
        // Rejects null so every text field always holds a string; the .Length checks in WriteTo,
        // CalculateSize, GetHashCode and MergeFrom depend on that. Use an empty string to clear a
        // field.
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

    /// <summary>Field number for the "Semantic" field.</summary>
    public const int SemanticFieldNumber = 7;
    /// <summary>
    /// Field number 7 here shifts UniqueObjectIdentifier to 8 and ObjectType to 9, so their tags
    /// differ from the fault-memory message even though the names match.
    /// </summary>
    private string semantic_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Semantic {
      get { return semantic_; }
      set {
        semantic_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "UniqueObjectIdentifier" field.</summary>
    public const int UniqueObjectIdentifierFieldNumber = 8;
    private string uniqueObjectIdentifier_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UniqueObjectIdentifier {
      get { return uniqueObjectIdentifier_; }
      set {
        uniqueObjectIdentifier_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ObjectType" field.</summary>
    public const int ObjectTypeFieldNumber = 9;
    /// <summary>
    /// A zero value counts as unset and is never written; a negative value is valid and takes ten
    /// bytes on the wire as an int32 varint.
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
      return Equals(other as DDbSubComponentPb);
    }

    /// <summary>
    /// Checks each field in declaration order and returns false at the first mismatch;
    /// object.Equals on the channel treats two nulls as equal and a null against a set channel as
    /// different.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DDbSubComponentPb other) {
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
      if (Semantic != other.Semantic) return false;
      if (UniqueObjectIdentifier != other.UniqueObjectIdentifier) return false;
      if (ObjectType != other.ObjectType) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Begins at 1 and XORs in only the non-default fields, the same set WriteTo emits, so equal
      // messages always hash the same. Example: an instance with only ObjectType = 3 set hashes to
      // 1 ^ 3 = 2, because an int hashes to itself.
      int hash = 1;
      if (dbComChannel_ != null) hash ^= DbComChannel.GetHashCode();
      if (Description.Length != 0) hash ^= Description.GetHashCode();
      if (DescriptionID.Length != 0) hash ^= DescriptionID.GetHashCode();
      if (LongName.Length != 0) hash ^= LongName.GetHashCode();
      if (LongNameID.Length != 0) hash ^= LongNameID.GetHashCode();
      if (ShortName.Length != 0) hash ^= ShortName.GetHashCode();
      if (Semantic.Length != 0) hash ^= Semantic.GetHashCode();
      if (UniqueObjectIdentifier.Length != 0) hash ^= UniqueObjectIdentifier.GetHashCode();
      if (ObjectType != 0) hash ^= ObjectType.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces a JSON rendering of the set fields through the descriptor, for logging and
      // debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags combine field number and wire type as (number << 3) | type: 10 = (1 << 3) | 2 for the
      // channel, 58 = (7 << 3) | 2 for Semantic, 66 = (8 << 3) | 2 for UniqueObjectIdentifier, and
      // 72 = (9 << 3) | 0 for the varint ObjectType.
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
      if (Semantic.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(Semantic);
      }
      if (UniqueObjectIdentifier.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(UniqueObjectIdentifier);
      }
      if (ObjectType != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(ObjectType);
      }
      // Unknown fields come last, after all known fields, preserving the order in which they were
      // read.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must follow the same conditions as WriteTo, field by field; any mismatch makes the
      // computed length disagree with the bytes actually written.
      int size = 0;
      if (dbComChannel_ != null) {
        // The added 1 is the tag byte: all nine tags here are below 128 and encode in a single
        // varint byte. Renumbering a field to 16 or above would make its tag two bytes, and this
        // count would have to change together with WriteTo.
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
      if (Semantic.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Semantic);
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
    public void MergeFrom(DDbSubComponentPb other) {
      // Merging from null does nothing and does not throw.
      if (other == null) {
        return;
      }
      // The nested channel is merged field by field instead of replaced, so values set only on
      // this side are kept; an empty channel is created first if this side has none.
      if (other.dbComChannel_ != null) {
        if (dbComChannel_ == null) {
          DbComChannel = new global::TeltaTix.OtxDiagManager.Common.DDbComChannelPb();
        }
        DbComChannel.MergeFrom(other.DbComChannel);
      }
      // Only non-default source values are copied, so an empty string or zero in other never
      // overwrites data already present here.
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
      if (other.Semantic.Length != 0) {
        Semantic = other.Semantic;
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
      // The loop ends when ReadTag returns 0 at end of input. Any tag not matched below, for
      // example a known field number with an unexpected wire type, goes to default and is kept in
      // _unknownFields.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // If the channel appears more than once in the stream, each occurrence is merged into
            // the same instance rather than replacing it.
            if (dbComChannel_ == null) {
              DbComChannel = new global::TeltaTix.OtxDiagManager.Common.DDbComChannelPb();
            }
            input.ReadMessage(DbComChannel);
            break;
          }
          case 18: {
            // For the text fields and ObjectType, a repeated occurrence simply overwrites the
            // previous one, so the last value read wins.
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
            Semantic = input.ReadString();
            break;
          }
          case 66: {
            UniqueObjectIdentifier = input.ReadString();
            break;
          }
          case 72: {
            ObjectType = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
