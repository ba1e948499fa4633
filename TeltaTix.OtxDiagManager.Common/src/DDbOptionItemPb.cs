/*
 * Defines a Google.Protobuf message for one option item: naming and identifier strings, bit and
 * byte layout integers, a nested interval message, two repeated child-message lists and a flag.
 * The class meets the library's IMessage contract. Property setters reject null strings, and the
 * copy constructor and Clone give independent copies of nested data. Equals and GetHashCode cover
 * every field, including unknown ones, while WriteTo, CalculateSize and the two MergeFrom
 * overloads handle the binary wire format. Parsing goes through the static Parser, which starts
 * from an empty instance and fills it through MergeFrom(CodedInputStream), so a scalar field that
 * repeats in the input keeps its last value and list entries accumulate.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TeltaTix.OtxDiagManager.Common {

    #region Messages
    /// <summary>
    /// Fields at their default value (empty string, zero, false, null Interval, empty list) are
    /// treated as absent. They are neither written, hashed nor merged, so an unset field and one
    /// set to its default behave the same.
    /// </summary>
    public sealed class DDbOptionItemPb : pb::IMessage<DDbOptionItemPb> {
      /// <summary>
      /// The factory lambda gives every parse its own fresh, empty instance, so parsed messages
      /// share no state.
      /// </summary>
      private static readonly pb::MessageParser<DDbOptionItemPb> _parser = new pb::MessageParser<DDbOptionItemPb>(() => new DDbOptionItemPb());
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pb::MessageParser<DDbOptionItemPb> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pbr::MessageDescriptor Descriptor {
        // The index selects the fifth message type in the EcuConfigurationDataModelsPb file
        // descriptor, so it depends on this message's position in that file.
        get { return global::TeltaTix.OtxDiagManager.Common.EcuConfigurationDataModelsPbReflection.Descriptor.MessageTypes[4]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      /// <summary>
      /// Stays null until the input holds a tag not matched by any case in
      /// MergeFrom(CodedInputStream). Those fields are then kept here and written back out by
      /// WriteTo, so data from a newer schema survives a read-write round trip.
      /// </summary>
      private pb::UnknownFieldSet _unknownFields;


      /// <summary>Field number for the "Description" field.</summary>
      public const int DescriptionFieldNumber = 1;
      /// <summary>
      /// Every string field starts as an empty string rather than null, and the setters keep it
      /// non-null, so the Length checks in WriteTo, CalculateSize, GetHashCode and MergeFrom never
      /// see null.
      /// </summary>
      private string description_ = "";

      /// <summary>Field number for the "DescriptionID" field.</summary>
      public const int DescriptionIDFieldNumber = 2;
      private string descriptionID_ = "";

      /// <summary>Field number for the "LongName" field.</summary>
      public const int LongNameFieldNumber = 3;
      private string longName_ = "";

      /// <summary>Field number for the "LongNameID" field.</summary>
      public const int LongNameIDFieldNumber = 4;
      private string longNameID_ = "";

      /// <summary>Field number for the "ShortName" field.</summary>
      public const int ShortNameFieldNumber = 5;
      private string shortName_ = "";

      /// <summary>Field number for the "UniqueObjectIdentifier" field.</summary>
      public const int UniqueObjectIdentifierFieldNumber = 6;
      private string uniqueObjectIdentifier_ = "";

      /// <summary>Field number for the "ObjectType" field.</summary>
      public const int ObjectTypeFieldNumber = 7;
      private int objectType_;

      /// <summary>Field number for the "BitLength" field.</summary>
      public const int BitLengthFieldNumber = 8;
      private uint bitLength_;

      /// <summary>Field number for the "BitPosition" field.</summary>
      public const int BitPositionFieldNumber = 9;
      private int bitPosition_;

      /// <summary>Field number for the "BytePosition" field.</summary>
      public const int BytePositionFieldNumber = 21;
      /// <summary>
      /// BytePosition has field number 21 although it is declared between fields 9 and 10. Its
      /// serialized position and tag bytes follow the number, not the declaration order.
      /// </summary>
      private int bytePosition_;

      /// <summary>Field number for the "DecimalPlaces" field.</summary>
      public const int DecimalPlacesFieldNumber = 10;
      private int decimalPlaces_;

      /// <summary>Field number for the "Interval" field.</summary>
      public const int IntervalFieldNumber = 11;
      /// <summary>
      /// Interval is the only singular message field and may be null. Null means absent, unlike the
      /// scalar fields, which use zero or empty as their absent value.
      /// </summary>
      private global::TeltaTix.OtxDiagManager.Common.DIntervalPb interval_;

      /// <summary>Field number for the "DataType" field.</summary>
      public const int DataTypeFieldNumber = 12;
      private int dataType_;

      /// <summary>Field number for the "Semantic" field.</summary>
      public const int SemanticFieldNumber = 13;
      private string semantic_ = "";

      /// <summary>Field number for the "UnitAsString" field.</summary>
      public const int UnitAsStringFieldNumber = 14;
      private string unitAsString_ = "";

      /// <summary>Field number for the "PhysicalDefaultValueAsString" field.</summary>
      public const int PhysicalDefaultValueAsStringFieldNumber = 15;
      private string physicalDefaultValueAsString_ = "";

      /// <summary>Field number for the "ReadAudienceState" field.</summary>
      public const int ReadAudienceStateFieldNumber = 16;
      private string readAudienceState_ = "";

      /// <summary>Field number for the "WriteAudienceState" field.</summary>
      public const int WriteAudienceStateFieldNumber = 17;
      private string writeAudienceState_ = "";

      /// <summary>Field number for the "DbItemValues" field.</summary>
      public const int DbItemValuesFieldNumber = 18;
      /// <summary>
      /// The tag 146 is (18 &lt;&lt; 3) | 2, which is field 18 with the length-delimited wire type.
      /// Each list element is written under its own tag.
      /// </summary>
      private static readonly pb::FieldCodec<global::TeltaTix.OtxDiagManager.Common.DDbItemValuePb> _repeated_dbItemValues_codec
          = pb::FieldCodec.ForMessage(146, global::TeltaTix.OtxDiagManager.Common.DDbItemValuePb.Parser);
      private readonly pbc::RepeatedField<global::TeltaTix.OtxDiagManager.Common.DDbItemValuePb> dbItemValues_ = new pbc::RepeatedField<global::TeltaTix.OtxDiagManager.Common.DDbItemValuePb>();

      /// <summary>Field number for the "TextTableElements" field.</summary>
      public const int TextTableElementsFieldNumber = 19;
      /// <summary>
      /// The tag 154 is (19 &lt;&lt; 3) | 2, which is field 19 with the length-delimited wire type,
      /// used for each text table element.
      /// </summary>
      private static readonly pb::FieldCodec<global::TeltaTix.OtxDiagManager.Common.DTextTableElementPb> _repeated_textTableElements_codec
          = pb::FieldCodec.ForMessage(154, global::TeltaTix.OtxDiagManager.Common.DTextTableElementPb.Parser);
      private readonly pbc::RepeatedField<global::TeltaTix.OtxDiagManager.Common.DTextTableElementPb> textTableElements_ = new pbc::RepeatedField<global::TeltaTix.OtxDiagManager.Common.DTextTableElementPb>();

      /// <summary>Field number for the "IsComplex" field.</summary>
      public const int IsComplexFieldNumber = 20;
      private bool isComplex_;

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public DDbOptionItemPb() {
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public DDbOptionItemPb(DDbOptionItemPb other) : this() {
        // Strings and scalars are copied by assignment, since strings are immutable. Interval,
        // both lists and the unknown fields are cloned, so changing the copy's nested data does
        // not affect the original.
        description_ = other.description_;
        descriptionID_ = other.descriptionID_;
        longName_ = other.longName_;
        longNameID_ = other.longNameID_;
        shortName_ = other.shortName_;
        uniqueObjectIdentifier_ = other.uniqueObjectIdentifier_;
        objectType_ = other.objectType_;
        bitLength_ = other.bitLength_;
        bitPosition_ = other.bitPosition_;
        bytePosition_ = other.bytePosition_;
        decimalPlaces_ = other.decimalPlaces_;
        // Interval needs a null check here, because a null Interval means the field is absent.
        interval_ = other.interval_ != null ? other.interval_.Clone() : null;
        dataType_ = other.dataType_;
        semantic_ = other.semantic_;
        unitAsString_ = other.unitAsString_;
        physicalDefaultValueAsString_ = other.physicalDefaultValueAsString_;
        readAudienceState_ = other.readAudienceState_;
        writeAudienceState_ = other.writeAudienceState_;
        dbItemValues_ = other.dbItemValues_.Clone();
        textTableElements_ = other.textTableElements_.Clone();
        isComplex_ = other.isComplex_;
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public DDbOptionItemPb Clone() {
        // Clone delegates to the copy constructor, so both produce the same deep copy.
        return new DDbOptionItemPb(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public string Description {
        get { return description_; }
        set {
          // CheckNotNull throws ArgumentNullException for null. An empty string is the only way to
          // clear the field. The same guard applies to every string setter below.
          description_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public string DescriptionID {
        get { return descriptionID_; }
        set {
          descriptionID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public string LongName {
        get { return longName_; }
        set {
          longName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public string LongNameID {
        get { return longNameID_; }
        set {
          longNameID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public string ShortName {
        get { return shortName_; }
        set {
          shortName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public string UniqueObjectIdentifier {
        get { return uniqueObjectIdentifier_; }
        set {
          uniqueObjectIdentifier_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int ObjectType {
        get { return objectType_; }
        set {
          objectType_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public uint BitLength {
        get { return bitLength_; }
        set {
          bitLength_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int BitPosition {
        get { return bitPosition_; }
        set {
          bitPosition_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int BytePosition {
        get { return bytePosition_; }
        set {
          bytePosition_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int DecimalPlaces {
        get { return decimalPlaces_; }
        set {
          decimalPlaces_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::TeltaTix.OtxDiagManager.Common.DIntervalPb Interval {
        get { return interval_; }
        set {
          // This setter, unlike the string setters, has no null check. Assigning null clears the
          // field, and WriteTo and CalculateSize then skip it.
          interval_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int DataType {
        get { return dataType_; }
        set {
          dataType_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public string Semantic {
        get { return semantic_; }
        set {
          semantic_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public string UnitAsString {
        get { return unitAsString_; }
        set {
          unitAsString_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public string PhysicalDefaultValueAsString {
        get { return physicalDefaultValueAsString_; }
        set {
          physicalDefaultValueAsString_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public string ReadAudienceState {
        get { return readAudienceState_; }
        set {
          readAudienceState_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public string WriteAudienceState {
        get { return writeAudienceState_; }
        set {
          writeAudienceState_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public pbc::RepeatedField<global::TeltaTix.OtxDiagManager.Common.DDbItemValuePb> DbItemValues {
        // The list properties have getters only, so callers add or remove entries on the existing
        // list instead of replacing it.
        get { return dbItemValues_; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public pbc::RepeatedField<global::TeltaTix.OtxDiagManager.Common.DTextTableElementPb> TextTableElements {
        get { return textTableElements_; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool IsComplex {
        get { return isComplex_; }
        set {
          isComplex_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override bool Equals(object other) {
        // A non-DDbOptionItemPb argument becomes null through the "as" cast, and the typed
        // overload then returns false.
        return Equals(other as DDbOptionItemPb);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool Equals(DDbOptionItemPb other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // Strings compare by ordinal value, field by field in declaration order. The first
        // mismatch returns false.
        if (Description != other.Description) return false;
        if (DescriptionID != other.DescriptionID) return false;
        if (LongName != other.LongName) return false;
        if (LongNameID != other.LongNameID) return false;
        if (ShortName != other.ShortName) return false;
        if (UniqueObjectIdentifier != other.UniqueObjectIdentifier) return false;
        if (ObjectType != other.ObjectType) return false;
        if (BitLength != other.BitLength) return false;
        if (BitPosition != other.BitPosition) return false;
        if (BytePosition != other.BytePosition) return false;
        if (DecimalPlaces != other.DecimalPlaces) return false;
        // object.Equals treats two null Intervals as equal and a null against a non-null one as
        // unequal before it calls the message's own Equals.
        if (!object.Equals(Interval, other.Interval)) return false;
        if (DataType != other.DataType) return false;
        if (Semantic != other.Semantic) return false;
        if (UnitAsString != other.UnitAsString) return false;
        if (PhysicalDefaultValueAsString != other.PhysicalDefaultValueAsString) return false;
        if (ReadAudienceState != other.ReadAudienceState) return false;
        if (WriteAudienceState != other.WriteAudienceState) return false;
        // RepeatedField equality compares the two lists element by element in order, so the same
        // items in a different order make the messages unequal.
        if(!dbItemValues_.Equals(other.dbItemValues_)) return false;
        if(!textTableElements_.Equals(other.textTableElements_)) return false;
        if (IsComplex != other.IsComplex) return false;
        // Unknown fields also take part in equality. Two messages that differ only in unrecognized
        // input data are therefore not equal.
        return Equals(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override int GetHashCode() {
        // Hashes of non-default fields are XORed onto a start value of 1. Skipping default fields
        // keeps the hash equal for messages that Equals considers equal.
        int hash = 1;
        if (Description.Length != 0) hash ^= Description.GetHashCode();
        if (DescriptionID.Length != 0) hash ^= DescriptionID.GetHashCode();
        if (LongName.Length != 0) hash ^= LongName.GetHashCode();
        if (LongNameID.Length != 0) hash ^= LongNameID.GetHashCode();
        if (ShortName.Length != 0) hash ^= ShortName.GetHashCode();
        if (UniqueObjectIdentifier.Length != 0) hash ^= UniqueObjectIdentifier.GetHashCode();
        if (ObjectType != 0) hash ^= ObjectType.GetHashCode();
        if (BitLength != 0) hash ^= BitLength.GetHashCode();
        if (BitPosition != 0) hash ^= BitPosition.GetHashCode();
        if (BytePosition != 0) hash ^= BytePosition.GetHashCode();
        if (DecimalPlaces != 0) hash ^= DecimalPlaces.GetHashCode();
        // The check reads the backing field, so a null Interval adds nothing to the hash.
        if (interval_ != null) hash ^= Interval.GetHashCode();
        if (DataType != 0) hash ^= DataType.GetHashCode();
        if (Semantic.Length != 0) hash ^= Semantic.GetHashCode();
        if (UnitAsString.Length != 0) hash ^= UnitAsString.GetHashCode();
        if (PhysicalDefaultValueAsString.Length != 0) hash ^= PhysicalDefaultValueAsString.GetHashCode();
        if (ReadAudienceState.Length != 0) hash ^= ReadAudienceState.GetHashCode();
        if (WriteAudienceState.Length != 0) hash ^= WriteAudienceState.GetHashCode();
        // Both lists are hashed every time, since an empty list's hash is the same for any two
        // empty lists.
        hash ^= dbItemValues_.GetHashCode();
        hash ^= textTableElements_.GetHashCode();
        if (IsComplex != false) hash ^= IsComplex.GetHashCode();
        if (_unknownFields != null) {
          hash ^= _unknownFields.GetHashCode();
        }
        return hash;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override string ToString() {
        // The result is the library's JSON diagnostic form of the message, meant for logging
        // rather than for parsing back.
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void WriteTo(pb::CodedOutputStream output) {
        // Fields are written in ascending field-number order, each one only when it is
        // non-default. Each value is written after a tag of (field number << 3) | wire type, so
        // Description, field 1 as a string, gets (1 << 3) | 2 = 10.
        if (Description.Length != 0) {
          output.WriteRawTag(10);
          output.WriteString(Description);
        }
        if (DescriptionID.Length != 0) {
          output.WriteRawTag(18);
          output.WriteString(DescriptionID);
        }
        if (LongName.Length != 0) {
          output.WriteRawTag(26);
          output.WriteString(LongName);
        }
        if (LongNameID.Length != 0) {
          output.WriteRawTag(34);
          output.WriteString(LongNameID);
        }
        if (ShortName.Length != 0) {
          output.WriteRawTag(42);
          output.WriteString(ShortName);
        }
        if (UniqueObjectIdentifier.Length != 0) {
          output.WriteRawTag(50);
          output.WriteString(UniqueObjectIdentifier);
        }
        if (ObjectType != 0) {
          output.WriteRawTag(56);
          output.WriteInt32(ObjectType);
        }
        if (BitLength != 0) {
          output.WriteRawTag(64);
          output.WriteUInt32(BitLength);
        }
        if (BitPosition != 0) {
          output.WriteRawTag(72);
          output.WriteInt32(BitPosition);
        }
        if (DecimalPlaces != 0) {
          output.WriteRawTag(80);
          output.WriteInt32(DecimalPlaces);
        }
        if (interval_ != null) {
          output.WriteRawTag(90);
          output.WriteMessage(Interval);
        }
        if (DataType != 0) {
          output.WriteRawTag(96);
          output.WriteInt32(DataType);
        }
        if (Semantic.Length != 0) {
          output.WriteRawTag(106);
          output.WriteString(Semantic);
        }
        if (UnitAsString.Length != 0) {
          output.WriteRawTag(114);
          output.WriteString(UnitAsString);
        }
        if (PhysicalDefaultValueAsString.Length != 0) {
          output.WriteRawTag(122);
          output.WriteString(PhysicalDefaultValueAsString);
        }
        if (ReadAudienceState.Length != 0) {
          // Field numbers 16 and above need a two-byte varint tag. For ReadAudienceState, (16 <<
          // 3) | 2 = 130, which is written as bytes 130 and 1.
          output.WriteRawTag(130, 1);
          output.WriteString(ReadAudienceState);
        }
        if (WriteAudienceState.Length != 0) {
          output.WriteRawTag(138, 1);
          output.WriteString(WriteAudienceState);
        }
        // Each list writes one tag and one length-prefixed element per entry, and writes nothing
        // when the list is empty.
        dbItemValues_.WriteTo(output, _repeated_dbItemValues_codec);
        textTableElements_.WriteTo(output, _repeated_textTableElements_codec);
        if (IsComplex != false) {
          // IsComplex, field 20 as a varint, has the tag (20 << 3) | 0 = 160, which is written as
          // bytes 160 and 1.
          output.WriteRawTag(160, 1);
          output.WriteBool(IsComplex);
        }
        // BytePosition is written last among the known fields because its number, 21, is the
        // highest. Its tag is (21 << 3) | 0 = 168, written as bytes 168 and 1.
        if (BytePosition != 0) {
          output.WriteRawTag(168, 1);
          output.WriteInt32(BytePosition);
        }
        // Unknown fields are appended after all known fields, with their original tags.
        if (_unknownFields != null) {
          _unknownFields.WriteTo(output);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int CalculateSize() {
        // The total must match the bytes WriteTo emits, because the library uses it for length
        // prefixes when this message is nested. Any field added to one method must be added to the
        // other.
        int size = 0;
        if (Description.Length != 0) {
          // The leading 1 is the one-byte tag, which covers field numbers 1 to 15.
          // ComputeStringSize adds the length prefix and the UTF-8 bytes.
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
        if (BitLength != 0) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(BitLength);
        }
        if (BitPosition != 0) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(BitPosition);
        }
        if (BytePosition != 0) {
          // The 2 counts the two-byte tag of field 21. The varint value size follows: a
          // BytePosition of 300, for example, takes 2 bytes, giving 4 in total.
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(BytePosition);
        }
        if (DecimalPlaces != 0) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(DecimalPlaces);
        }
        if (interval_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(Interval);
        }
        if (DataType != 0) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(DataType);
        }
        if (Semantic.Length != 0) {
          size += 1 + pb::CodedOutputStream.ComputeStringSize(Semantic);
        }
        if (UnitAsString.Length != 0) {
          size += 1 + pb::CodedOutputStream.ComputeStringSize(UnitAsString);
        }
        if (PhysicalDefaultValueAsString.Length != 0) {
          size += 1 + pb::CodedOutputStream.ComputeStringSize(PhysicalDefaultValueAsString);
        }
        if (ReadAudienceState.Length != 0) {
          size += 2 + pb::CodedOutputStream.ComputeStringSize(ReadAudienceState);
        }
        if (WriteAudienceState.Length != 0) {
          size += 2 + pb::CodedOutputStream.ComputeStringSize(WriteAudienceState);
        }
        size += dbItemValues_.CalculateSize(_repeated_dbItemValues_codec);
        size += textTableElements_.CalculateSize(_repeated_textTableElements_codec);
        if (IsComplex != false) {
          // Two tag bytes plus one byte for the bool value, since true always encodes as a single
          // byte.
          size += 2 + 1;
        }
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(DDbOptionItemPb other) {
        // Merging from null does nothing.
        if (other == null) {
          return;
        }
        // Each non-default scalar from the other message overwrites the current value, and default
        // values are skipped. A merge can therefore never reset a field back to empty or zero.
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
        if (other.BitLength != 0) {
          BitLength = other.BitLength;
        }
        if (other.BitPosition != 0) {
          BitPosition = other.BitPosition;
        }
        if (other.BytePosition != 0) {
          BytePosition = other.BytePosition;
        }
        if (other.DecimalPlaces != 0) {
          DecimalPlaces = other.DecimalPlaces;
        }
        // The nested Interval is merged field by field rather than replaced. An empty one is
        // created first when this message has none, so the other message's Interval is not shared
        // by reference.
        if (other.interval_ != null) {
          if (interval_ == null) {
            interval_ = new global::TeltaTix.OtxDiagManager.Common.DIntervalPb();
          }
          Interval.MergeFrom(other.Interval);
        }
        if (other.DataType != 0) {
          DataType = other.DataType;
        }
        if (other.Semantic.Length != 0) {
          Semantic = other.Semantic;
        }
        if (other.UnitAsString.Length != 0) {
          UnitAsString = other.UnitAsString;
        }
        if (other.PhysicalDefaultValueAsString.Length != 0) {
          PhysicalDefaultValueAsString = other.PhysicalDefaultValueAsString;
        }
        if (other.ReadAudienceState.Length != 0) {
          ReadAudienceState = other.ReadAudienceState;
        }
        if (other.WriteAudienceState.Length != 0) {
          WriteAudienceState = other.WriteAudienceState;
        }
        // Lists are appended, not replaced, so merging a message into itself-like copies doubles
        // their entries.
        dbItemValues_.Add(other.dbItemValues_);
        textTableElements_.Add(other.textTableElements_);
        if (other.IsComplex != false) {
          IsComplex = other.IsComplex;
        }
        // Unknown fields from the other message are added to this message's set, which is created
        // if it is still null.
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(pb::CodedInputStream input) {
        uint tag;
        // ReadTag returns 0 at the end of the input, which ends the loop. Each tag is the full
        // decoded varint, so the two-byte tags match cases 130 to 168 directly.
        while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            default:
              // Tags not listed below are kept in the unknown-field set instead of being dropped.
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
              break;
            case 10: {
              Description = input.ReadString();
              break;
            }
            case 18: {
              DescriptionID = input.ReadString();
              break;
            }
            case 26: {
              LongName = input.ReadString();
              break;
            }
            case 34: {
              LongNameID = input.ReadString();
              break;
            }
            case 42: {
              ShortName = input.ReadString();
              break;
            }
            case 50: {
              UniqueObjectIdentifier = input.ReadString();
              break;
            }
            case 56: {
              ObjectType = input.ReadInt32();
              break;
            }
            case 64: {
              BitLength = input.ReadUInt32();
              break;
            }
            case 72: {
              BitPosition = input.ReadInt32();
              break;
            }
            case 80: {
              DecimalPlaces = input.ReadInt32();
              break;
            }
            case 90: {
              // A repeated Interval in the input merges into the existing instance rather than
              // replacing it, just like the message-level merge.
              if (interval_ == null) {
                interval_ = new global::TeltaTix.OtxDiagManager.Common.DIntervalPb();
              }
              input.ReadMessage(interval_);
              break;
            }
            case 96: {
              DataType = input.ReadInt32();
              break;
            }
            case 106: {
              Semantic = input.ReadString();
              break;
            }
            case 114: {
              UnitAsString = input.ReadString();
              break;
            }
            case 122: {
              PhysicalDefaultValueAsString = input.ReadString();
              break;
            }
            case 130: {
              ReadAudienceState = input.ReadString();
              break;
            }
            case 138: {
              WriteAudienceState = input.ReadString();
              break;
            }
            case 146: {
              // Each occurrence of tag 146 adds one parsed DDbItemValuePb to the list.
              dbItemValues_.AddEntriesFrom(input, _repeated_dbItemValues_codec);
              break;
            }
            case 154: {
              textTableElements_.AddEntriesFrom(input, _repeated_textTableElements_codec);
              break;
            }
            case 160: {
              IsComplex = input.ReadBool();
              break;
            }
            case 168: {
              // BytePosition's case comes last because its tag, 168, is the highest. Input may
              // still hold fields in any order, since the switch matches each tag on its own.
              BytePosition = input.ReadInt32();
              break;
            }
          }
        }
      }

    }

    #endregion
}
