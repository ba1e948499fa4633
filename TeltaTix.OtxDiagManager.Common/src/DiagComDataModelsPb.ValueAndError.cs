/*
 * Defines two serializable message types for the protobuf wire format: a value that carries an
 * optional text form plus at most one typed payload, and an error record made of numeric codes
 * with descriptions. Each type can be copied, cloned, compared and hashed, and can write itself to
 * a CodedOutputStream or merge itself from a CodedInputStream or from another instance.
 * CalculateSize must report exactly the bytes that WriteTo writes, because the library uses it to
 * prefix nested messages with their length. Fields the reader does not recognise are kept in an
 * UnknownFieldSet, so they are written back out on the next serialization.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TeltaTix.OtxDiagManager.Common {
  /// <summary>
  /// The payload lives in one shared object slot, kind_, tagged by kindCase_, so setting any
  /// payload property replaces the one held before. ValueAsString sits outside that group and is
  /// kept independently of which payload is set.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class DValuePb : pb::IMessage<DValuePb> {
    /// <summary>
    /// Shared parser whose factory hands out a fresh empty instance, which the parser then fills
    /// through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<DValuePb> _parser = new pb::MessageParser<DValuePb>(() => new DValuePb());
    /// <summary>
    /// Stays null until an unrecognised tag is read or merged in; WriteTo, CalculateSize and
    /// GetHashCode all check for null before using it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DValuePb> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the message up by its position in the reflection descriptor's message list, so index
      // 12 must stay in step with the order of messages registered there.
      get { return global::TeltaTix.OtxDiagManager.Common.DiagComDataModelsPbReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DValuePb() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DValuePb(DValuePb other) : this() {
      valueAsString_ = other.valueAsString_;
      // Only the active payload is copied, through its setter, so the new instance ends up with
      // the same KindCase as the source; with None, nothing is assigned and kind_ stays null.
      switch (other.KindCase) {
        case KindOneofCase.Bool:
          Bool = other.Bool;
          break;
        case KindOneofCase.Bytefield:
          Bytefield = other.Bytefield;
          break;
        case KindOneofCase.Asciistring:
          Asciistring = other.Asciistring;
          break;
        case KindOneofCase.Int32:
          Int32 = other.Int32;
          break;
        case KindOneofCase.Int64:
          Int64 = other.Int64;
          break;
        case KindOneofCase.Float32:
          Float32 = other.Float32;
          break;
        case KindOneofCase.Float64:
          Float64 = other.Float64;
          break;
        case KindOneofCase.Uint32:
          Uint32 = other.Uint32;
          break;
        case KindOneofCase.Uint64:
          Uint64 = other.Uint64;
          break;
        case KindOneofCase.DbTroubleCode:
          // Nested messages are mutable, so they are cloned; assigning the reference instead would
          // let changes to one instance show up in the other.
          DbTroubleCode = other.DbTroubleCode.Clone();
          break;
        case KindOneofCase.List:
          List = other.List.Clone();
          break;
      }

      // Unknown fields are cloned as well, so data this type does not understand survives a Clone
      // and is written back out.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DValuePb Clone() {
      return new DValuePb(this);
    }

    /// <summary>Field number for the "valueAsString" field.</summary>
    public const int ValueAsStringFieldNumber = 1;
    /// <summary>
    /// Starts as an empty string rather than null; an empty value counts as unset and is skipped by
    /// WriteTo, CalculateSize, GetHashCode and MergeFrom.
    /// </summary>
    private string valueAsString_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ValueAsString {
      get { return valueAsString_; }
      set {
        // Rejects null with an ArgumentNullException, which keeps the never-null rule that the
        // Length checks elsewhere depend on.
        valueAsString_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "bool" field.</summary>
    public const int BoolFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Bool {
      // Reading a payload that is not the active one returns the type's default instead of
      // throwing, so Bool reads false when, for example, Int32 is set.
      get { return kindCase_ == KindOneofCase.Bool ? (bool) kind_ : false; }
      set {
        // Boxes the value into the shared slot; setting false still marks Bool as the active kind,
        // so it is written even though it is the default.
        kind_ = value;
        kindCase_ = KindOneofCase.Bool;
      }
    }

    /// <summary>Field number for the "bytefield" field.</summary>
    public const int BytefieldFieldNumber = 3;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString Bytefield {
      get { return kindCase_ == KindOneofCase.Bytefield ? (pb::ByteString) kind_ : pb::ByteString.Empty; }
      set {
        // ByteString payloads must not be null; a null assignment throws before kind_ or kindCase_
        // change, so the previous payload is kept.
        kind_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        kindCase_ = KindOneofCase.Bytefield;
      }
    }

    /// <summary>Field number for the "asciistring" field.</summary>
    public const int AsciistringFieldNumber = 4;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Asciistring {
      get { return kindCase_ == KindOneofCase.Asciistring ? (string) kind_ : ""; }
      set {
        kind_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        kindCase_ = KindOneofCase.Asciistring;
      }
    }

    /// <summary>Field number for the "int32" field.</summary>
    public const int Int32FieldNumber = 5;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Int32 {
      get { return kindCase_ == KindOneofCase.Int32 ? (int) kind_ : 0; }
      set {
        kind_ = value;
        kindCase_ = KindOneofCase.Int32;
      }
    }

    /// <summary>Field number for the "int64" field.</summary>
    public const int Int64FieldNumber = 6;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Int64 {
      get { return kindCase_ == KindOneofCase.Int64 ? (long) kind_ : 0L; }
      set {
        kind_ = value;
        kindCase_ = KindOneofCase.Int64;
      }
    }

    /// <summary>Field number for the "float32" field.</summary>
    public const int Float32FieldNumber = 7;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Float32 {
      get { return kindCase_ == KindOneofCase.Float32 ? (float) kind_ : 0F; }
      set {
        kind_ = value;
        kindCase_ = KindOneofCase.Float32;
      }
    }

    /// <summary>Field number for the "float64" field.</summary>
    public const int Float64FieldNumber = 8;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double Float64 {
      get { return kindCase_ == KindOneofCase.Float64 ? (double) kind_ : 0D; }
      set {
        kind_ = value;
        kindCase_ = KindOneofCase.Float64;
      }
    }

    /// <summary>Field number for the "uint32" field.</summary>
    public const int Uint32FieldNumber = 9;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Uint32 {
      get { return kindCase_ == KindOneofCase.Uint32 ? (uint) kind_ : 0; }
      set {
        kind_ = value;
        kindCase_ = KindOneofCase.Uint32;
      }
    }

    /// <summary>Field number for the "uint64" field.</summary>
    public const int Uint64FieldNumber = 10;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Uint64 {
      get { return kindCase_ == KindOneofCase.Uint64 ? (ulong) kind_ : 0UL; }
      set {
        kind_ = value;
        kindCase_ = KindOneofCase.Uint64;
      }
    }

    /// <summary>Field number for the "dbTroubleCode" field.</summary>
    public const int DbTroubleCodeFieldNumber = 11;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TeltaTix.OtxDiagManager.Common.DDbDiagTroubleCodePb DbTroubleCode {
      // Returns null, not an empty instance, when another kind or none is active; MergeFrom relies
      // on that null to decide when to create a new one.
      get { return kindCase_ == KindOneofCase.DbTroubleCode ? (global::TeltaTix.OtxDiagManager.Common.DDbDiagTroubleCodePb) kind_ : null; }
      set {
        kind_ = value;
        // Assigning null clears the whole group, even if a different payload such as Int32 was
        // active, since kind_ becomes null and the case becomes None.
        kindCase_ = value == null ? KindOneofCase.None : KindOneofCase.DbTroubleCode;
      }
    }

    /// <summary>Field number for the "list" field.</summary>
    public const int ListFieldNumber = 12;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TeltaTix.OtxDiagManager.Common.DValueCollectionPb List {
      get { return kindCase_ == KindOneofCase.List ? (global::TeltaTix.OtxDiagManager.Common.DValueCollectionPb) kind_ : null; }
      set {
        kind_ = value;
        // Same rule as DbTroubleCode: null clears any active payload, and a non-null value becomes
        // the only one held.
        kindCase_ = value == null ? KindOneofCase.None : KindOneofCase.List;
      }
    }

    /// <summary>
    /// Holds the active payload as object, boxed for the numeric and bool kinds; the typed getters
    /// cast it back only after checking kindCase_.
    /// </summary>
    private object kind_;
    /// <summary>Enum of possible cases for the "Kind" oneof.</summary>
    public enum KindOneofCase {
      /// <summary>
      /// Each case value equals the field number of its property, so field 5 maps to Int32 = 5;
      /// None is 0, and field 1 has no case because ValueAsString is not in the group.
      /// </summary>
      None = 0,
      Bool = 2,
      Bytefield = 3,
      Asciistring = 4,
      Int32 = 5,
      Int64 = 6,
      Float32 = 7,
      Float64 = 8,
      Uint32 = 9,
      Uint64 = 10,
      DbTroubleCode = 11,
      List = 12,
    }
    private KindOneofCase kindCase_ = KindOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public KindOneofCase KindCase {
      get { return kindCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearKind() {
      // Resets both the tag and the slot together, so no stale payload stays reachable after the
      // case is None.
      kindCase_ = KindOneofCase.None;
      kind_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DValuePb);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DValuePb other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares through the getters, so payloads that are not active compare as defaults on both
      // sides and only the active one can differ.
      if (ValueAsString != other.ValueAsString) return false;
      if (Bool != other.Bool) return false;
      if (Bytefield != other.Bytefield) return false;
      if (Asciistring != other.Asciistring) return false;
      if (Int32 != other.Int32) return false;
      if (Int64 != other.Int64) return false;
      // Floats are compared by bit pattern, so two NaNs with the same bits are equal, while 0.0
      // and -0.0 are not.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Float32, other.Float32)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Float64, other.Float64)) return false;
      if (Uint32 != other.Uint32) return false;
      if (Uint64 != other.Uint64) return false;
      if (!object.Equals(DbTroubleCode, other.DbTroubleCode)) return false;
      if (!object.Equals(List, other.List)) return false;
      // Needed because the getters hide presence: Int32 set to 0 and no payload at all give the
      // same getter values, and only KindCase tells them apart.
      if (KindCase != other.KindCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only the fields that are set, so empty strings and inactive
      // payloads add nothing.
      int hash = 1;
      if (ValueAsString.Length != 0) hash ^= ValueAsString.GetHashCode();
      if (kindCase_ == KindOneofCase.Bool) hash ^= Bool.GetHashCode();
      if (kindCase_ == KindOneofCase.Bytefield) hash ^= Bytefield.GetHashCode();
      if (kindCase_ == KindOneofCase.Asciistring) hash ^= Asciistring.GetHashCode();
      if (kindCase_ == KindOneofCase.Int32) hash ^= Int32.GetHashCode();
      if (kindCase_ == KindOneofCase.Int64) hash ^= Int64.GetHashCode();
      if (kindCase_ == KindOneofCase.Float32) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Float32);
      if (kindCase_ == KindOneofCase.Float64) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Float64);
      if (kindCase_ == KindOneofCase.Uint32) hash ^= Uint32.GetHashCode();
      if (kindCase_ == KindOneofCase.Uint64) hash ^= Uint64.GetHashCode();
      if (kindCase_ == KindOneofCase.DbTroubleCode) hash ^= DbTroubleCode.GetHashCode();
      if (kindCase_ == KindOneofCase.List) hash ^= List.GetHashCode();
      // Mixes in the case number so an explicit zero payload hashes apart from none; Int32 = 0
      // gives 1 ^ 0 ^ 5 = 4, while no payload gives 1 ^ 0 = 1.
      hash ^= (int) kindCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as diagnostic JSON, which is also what the debugger display shows.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 10 is field 1 with the length-delimited wire type (1 << 3 | 2); it is left out when
      // the string is empty.
      if (ValueAsString.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ValueAsString);
      }
      // Payloads are written because their case is active, not because their value is non-zero, so
      // Bool = false or Int32 = 0 still goes out and can be read back as set.
      if (kindCase_ == KindOneofCase.Bool) {
        output.WriteRawTag(16);
        output.WriteBool(Bool);
      }
      if (kindCase_ == KindOneofCase.Bytefield) {
        output.WriteRawTag(26);
        output.WriteBytes(Bytefield);
      }
      if (kindCase_ == KindOneofCase.Asciistring) {
        output.WriteRawTag(34);
        output.WriteString(Asciistring);
      }
      if (kindCase_ == KindOneofCase.Int32) {
        output.WriteRawTag(40);
        output.WriteInt32(Int32);
      }
      if (kindCase_ == KindOneofCase.Int64) {
        output.WriteRawTag(48);
        output.WriteInt64(Int64);
      }
      if (kindCase_ == KindOneofCase.Float32) {
        // Tag 61 is field 7 with the fixed 32-bit wire type (7 << 3 | 5); floats always take four
        // bytes after the tag.
        output.WriteRawTag(61);
        output.WriteFloat(Float32);
      }
      if (kindCase_ == KindOneofCase.Float64) {
        // Tag 65 is field 8 with the fixed 64-bit wire type (8 << 3 | 1).
        output.WriteRawTag(65);
        output.WriteDouble(Float64);
      }
      if (kindCase_ == KindOneofCase.Uint32) {
        output.WriteRawTag(72);
        output.WriteUInt32(Uint32);
      }
      if (kindCase_ == KindOneofCase.Uint64) {
        output.WriteRawTag(80);
        output.WriteUInt64(Uint64);
      }
      if (kindCase_ == KindOneofCase.DbTroubleCode) {
        // Tag 90 is field 11, length-delimited (11 << 3 | 2); WriteMessage writes the nested
        // message's size and then its bytes.
        output.WriteRawTag(90);
        output.WriteMessage(DbTroubleCode);
      }
      if (kindCase_ == KindOneofCase.List) {
        output.WriteRawTag(98);
        output.WriteMessage(List);
      }
      if (_unknownFields != null) {
        // Unknown fields are written after the known ones, so data read from a newer sender passes
        // through unchanged.
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must mirror WriteTo field for field; every field number here is 15 or below, so each tag
      // takes one byte, which is the leading 1 in each sum.
      int size = 0;
      if (ValueAsString.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ValueAsString);
      }
      if (kindCase_ == KindOneofCase.Bool) {
        // One tag byte plus one varint byte, since a bool is encoded as 0 or 1.
        size += 1 + 1;
      }
      if (kindCase_ == KindOneofCase.Bytefield) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(Bytefield);
      }
      if (kindCase_ == KindOneofCase.Asciistring) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Asciistring);
      }
      if (kindCase_ == KindOneofCase.Int32) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Int32);
      }
      if (kindCase_ == KindOneofCase.Int64) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Int64);
      }
      if (kindCase_ == KindOneofCase.Float32) {
        // Tag byte plus four fixed bytes, matching the fixed32 wire type written for tag 61.
        size += 1 + 4;
      }
      if (kindCase_ == KindOneofCase.Float64) {
        // Tag byte plus eight fixed bytes for the fixed64 double.
        size += 1 + 8;
      }
      if (kindCase_ == KindOneofCase.Uint32) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Uint32);
      }
      if (kindCase_ == KindOneofCase.Uint64) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Uint64);
      }
      if (kindCase_ == KindOneofCase.DbTroubleCode) {
        // ComputeMessageSize counts the nested message's length prefix as well as its body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DbTroubleCode);
      }
      if (kindCase_ == KindOneofCase.List) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(List);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DValuePb other) {
      // Merging from null leaves this instance unchanged instead of throwing.
      if (other == null) {
        return;
      }
      // An empty string in the source is treated as unset, so it never clears a non-empty
      // ValueAsString here.
      if (other.ValueAsString.Length != 0) {
        ValueAsString = other.ValueAsString;
      }
      // The source's active payload wins: a scalar replaces whatever kind is held here, and a
      // source with None leaves the payload here untouched.
      switch (other.KindCase) {
        case KindOneofCase.Bool:
          Bool = other.Bool;
          break;
        case KindOneofCase.Bytefield:
          Bytefield = other.Bytefield;
          break;
        case KindOneofCase.Asciistring:
          Asciistring = other.Asciistring;
          break;
        case KindOneofCase.Int32:
          Int32 = other.Int32;
          break;
        case KindOneofCase.Int64:
          Int64 = other.Int64;
          break;
        case KindOneofCase.Float32:
          Float32 = other.Float32;
          break;
        case KindOneofCase.Float64:
          Float64 = other.Float64;
          break;
        case KindOneofCase.Uint32:
          Uint32 = other.Uint32;
          break;
        case KindOneofCase.Uint64:
          Uint64 = other.Uint64;
          break;
        case KindOneofCase.DbTroubleCode:
          // The getter returns null whenever this instance holds another kind, so a new empty
          // message is created through the setter, which switches the case before the merge.
          if (DbTroubleCode == null) {
            DbTroubleCode = new global::TeltaTix.OtxDiagManager.Common.DDbDiagTroubleCodePb();
          }
          // Merges field by field into the existing message rather than replacing it, so fields
          // already set here survive unless the source sets them too.
          DbTroubleCode.MergeFrom(other.DbTroubleCode);
          break;
        case KindOneofCase.List:
          if (List == null) {
            List = new global::TeltaTix.OtxDiagManager.Common.DValueCollectionPb();
          }
          List.MergeFrom(other.List);
          break;
      }

      // Unknown fields from both sides are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0, the value it gives at the end of the input or of the
      // current nested message.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed, including a known field number with an unexpected wire type, is
            // stored whole in the unknown set so it round-trips.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            ValueAsString = input.ReadString();
            break;
          }
          case 16: {
            // A payload tag overwrites whatever kind was set before it, so if the stream holds
            // several payload fields the last one read wins.
            Bool = input.ReadBool();
            break;
          }
          case 26: {
            Bytefield = input.ReadBytes();
            break;
          }
          case 34: {
            Asciistring = input.ReadString();
            break;
          }
          case 40: {
            Int32 = input.ReadInt32();
            break;
          }
          case 48: {
            Int64 = input.ReadInt64();
            break;
          }
          case 61: {
            Float32 = input.ReadFloat();
            break;
          }
          case 65: {
            Float64 = input.ReadDouble();
            break;
          }
          case 72: {
            Uint32 = input.ReadUInt32();
            break;
          }
          case 80: {
            Uint64 = input.ReadUInt64();
            break;
          }
          case 90: {
            global::TeltaTix.OtxDiagManager.Common.DDbDiagTroubleCodePb subBuilder = new global::TeltaTix.OtxDiagManager.Common.DDbDiagTroubleCodePb();
            // If the same message kind is already active, its contents are copied into the new
            // builder first, so a repeated field 11 on the wire merges into it instead of
            // replacing it.
            if (kindCase_ == KindOneofCase.DbTroubleCode) {
              subBuilder.MergeFrom(DbTroubleCode);
            }
            input.ReadMessage(subBuilder);
            // Assigning through the setter makes DbTroubleCode the active case and drops any
            // scalar payload read earlier.
            DbTroubleCode = subBuilder;
            break;
          }
          case 98: {
            global::TeltaTix.OtxDiagManager.Common.DValueCollectionPb subBuilder = new global::TeltaTix.OtxDiagManager.Common.DValueCollectionPb();
            if (kindCase_ == KindOneofCase.List) {
              // Same merge-then-read pattern as field 11: an existing List is folded in before the
              // new bytes are read.
              subBuilder.MergeFrom(List);
            }
            input.ReadMessage(subBuilder);
            List = subBuilder;
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Every field here uses implicit presence: a zero or an empty string is indistinguishable from
  /// unset, is never written, and never overwrites a value during a merge.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class DErrorPb : pb::IMessage<DErrorPb> {
    private static readonly pb::MessageParser<DErrorPb> _parser = new pb::MessageParser<DErrorPb>(() => new DErrorPb());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DErrorPb> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 13 must match this message's position in the reflection descriptor's message list.
      get { return global::TeltaTix.OtxDiagManager.Common.DiagComDataModelsPbReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DErrorPb() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DErrorPb(DErrorPb other) : this() {
      // All fields are ints or immutable strings, so copying the field values gives a full
      // independent copy; only the unknown set needs an explicit Clone.
      severity_ = other.severity_;
      code_ = other.code_;
      codeDescription_ = other.codeDescription_;
      vendorCode_ = other.vendorCode_;
      vendorCodeDescription_ = other.vendorCodeDescription_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DErrorPb Clone() {
      return new DErrorPb(this);
    }

    /// <summary>Field number for the "Severity" field.</summary>
    public const int SeverityFieldNumber = 1;
    /// <summary>
    /// A plain int with no range check; any value, including negatives, is accepted and stored as
    /// given.
    /// </summary>
    private int severity_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Severity {
      get { return severity_; }
      set {
        severity_ = value;
      }
    }

    /// <summary>Field number for the "Code" field.</summary>
    public const int CodeFieldNumber = 2;
    private int code_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    /// <summary>Field number for the "CodeDescription" field.</summary>
    public const int CodeDescriptionFieldNumber = 3;
    private string codeDescription_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CodeDescription {
      get { return codeDescription_; }
      set {
        // Null is rejected with an ArgumentNullException; use an empty string to mean no
        // description.
        codeDescription_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "VendorCode" field.</summary>
    public const int VendorCodeFieldNumber = 4;
    private int vendorCode_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int VendorCode {
      get { return vendorCode_; }
      set {
        vendorCode_ = value;
      }
    }

    /// <summary>Field number for the "VendorCodeDescription" field.</summary>
    public const int VendorCodeDescriptionFieldNumber = 5;
    private string vendorCodeDescription_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string VendorCodeDescription {
      get { return vendorCodeDescription_; }
      set {
        vendorCodeDescription_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DErrorPb);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DErrorPb other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared directly because there is no presence to track; two instances built
      // from an empty stream and from all-zero values are equal.
      if (Severity != other.Severity) return false;
      if (Code != other.Code) return false;
      if (CodeDescription != other.CodeDescription) return false;
      if (VendorCode != other.VendorCode) return false;
      if (VendorCodeDescription != other.VendorCodeDescription) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero and empty fields are skipped, so a default instance hashes to 1 when it has no
      // unknown fields.
      if (Severity != 0) hash ^= Severity.GetHashCode();
      if (Code != 0) hash ^= Code.GetHashCode();
      if (CodeDescription.Length != 0) hash ^= CodeDescription.GetHashCode();
      if (VendorCode != 0) hash ^= VendorCode.GetHashCode();
      if (VendorCodeDescription.Length != 0) hash ^= VendorCodeDescription.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 with the varint wire type; a Severity of 0 is not written, so a reader
      // sees it as unset.
      if (Severity != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Severity);
      }
      if (Code != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Code);
      }
      if (CodeDescription.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(CodeDescription);
      }
      if (VendorCode != 0) {
        // Tag 32 is field 4 as a varint (4 << 3 | 0).
        output.WriteRawTag(32);
        output.WriteInt32(VendorCode);
      }
      if (VendorCodeDescription.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(VendorCodeDescription);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Severity != 0) {
        // ComputeInt32Size varies with the value; a negative int is sign-extended to 64 bits and
        // takes ten bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Severity);
      }
      if (Code != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      if (CodeDescription.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CodeDescription);
      }
      if (VendorCode != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(VendorCode);
      }
      if (VendorCodeDescription.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(VendorCodeDescription);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DErrorPb other) {
      if (other == null) {
        return;
      }
      // A zero in the source is skipped, so a merge can set a field to a non-zero value but can
      // never reset it to 0.
      if (other.Severity != 0) {
        Severity = other.Severity;
      }
      if (other.Code != 0) {
        Code = other.Code;
      }
      if (other.CodeDescription.Length != 0) {
        CodeDescription = other.CodeDescription;
      }
      if (other.VendorCode != 0) {
        VendorCode = other.VendorCode;
      }
      if (other.VendorCodeDescription.Length != 0) {
        VendorCodeDescription = other.VendorCodeDescription;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Same loop as in DValuePb: it stops when ReadTag returns 0, and unmatched tags go to the
      // unknown set.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // A repeated field on the wire is not accumulated; the last value read replaces any
            // earlier one.
            Severity = input.ReadInt32();
            break;
          }
          case 16: {
            Code = input.ReadInt32();
            break;
          }
          case 26: {
            CodeDescription = input.ReadString();
            break;
          }
          case 32: {
            VendorCode = input.ReadInt32();
            break;
          }
          case 42: {
            VendorCodeDescription = input.ReadString();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
