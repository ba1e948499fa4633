/*
 * Defines four protocol buffer message classes for diagnostic data browsing: an interval of four
 * strings, a text table element that nests an interval, a parameter location, and a sub-component
 * connector that nests a DDbSubComponentPb message. Each class follows the same cycle. The static
 * Parser builds empty instances, and MergeFrom(CodedInputStream) fills them tag by tag. WriteTo
 * emits only fields that differ from their defaults, and CalculateSize must match it byte for
 * byte. Fields with tags a class does not handle are kept in _unknownFields and written back out,
 * so a round trip preserves them. Clone deep-copies nested messages, while MergeFrom(other)
 * overlays only another instance's non-default values.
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
  /// DInterval
  /// 
  /// Consists of a lower and a upper limit. The limits can be included or not.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class DIntervalPb : pb::IMessage<DIntervalPb> {
    /// <summary>
    /// The parser is shared by all callers, but its factory returns a fresh empty DIntervalPb each
    /// time, so parsing never reuses an instance.
    /// </summary>
    private static readonly pb::MessageParser<DIntervalPb> _parser = new pb::MessageParser<DIntervalPb>(() => new DIntervalPb());
    /// <summary>
    /// Holds fields read with tags this class does not handle. It stays null until the first such
    /// field arrives, which is why every use either checks for null or goes through the
    /// UnknownFieldSet helpers that take the possibly null set.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<DIntervalPb> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Position 10 in the message list of the file-level reflection descriptor; the four classes
      // here use consecutive positions 10 to 13.
      get { return global::TeltaTix.OtxDiagManager.Common.DiagDataBrowsingPlusDataModelsPbReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface implementation, so code holding only an IMessage reaches the same
      // static descriptor.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DIntervalPb() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DIntervalPb(DIntervalPb other) : this() {
      // Strings are immutable, so copying references already yields an independent copy; only the
      // unknown field set needs an explicit clone.
      lowerLimit_ = other.lowerLimit_;
      lowerLimitType_ = other.lowerLimitType_;
      upperLimit_ = other.upperLimit_;
      upperLimitType_ = other.upperLimitType_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DIntervalPb Clone() {
      // Copies through the copy constructor, so changing the clone afterwards leaves this instance
      // untouched.
      return new DIntervalPb(this);
    }

    /// <summary>Field number for the "LowerLimit" field.</summary>
    public const int LowerLimitFieldNumber = 1;
    /// <summary>
    /// Defaults to the empty string and never holds null; an empty value means the field is absent
    /// on the wire.
    /// </summary>
    private string lowerLimit_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string LowerLimit {
      get { return lowerLimit_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so callers must assign "" to clear a
        // limit; the other string setters in this file behave the same way.
        lowerLimit_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "LowerLimitType" field.</summary>
    public const int LowerLimitTypeFieldNumber = 2;
    private string lowerLimitType_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string LowerLimitType {
      get { return lowerLimitType_; }
      set {
        lowerLimitType_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "UpperLimit" field.</summary>
    public const int UpperLimitFieldNumber = 3;
    private string upperLimit_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string UpperLimit {
      get { return upperLimit_; }
      set {
        upperLimit_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "UpperLimitType" field.</summary>
    public const int UpperLimitTypeFieldNumber = 4;
    private string upperLimitType_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string UpperLimitType {
      get { return upperLimitType_; }
      set {
        upperLimitType_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      // A failed cast yields null, which the typed overload reports as not equal.
      return Equals(other as DIntervalPb);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(DIntervalPb other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Strings compare by ordinal equality. Two intervals with identical limits but different
      // unknown fields are still unequal because of the final comparison.
      if (LowerLimit != other.LowerLimit) return false;
      if (LowerLimitType != other.LowerLimitType) return false;
      if (UpperLimit != other.UpperLimit) return false;
      if (UpperLimitType != other.UpperLimitType) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each non-empty field, skipping empty ones. Because of XOR, equal
      // strings in two fields cancel: LowerLimit "5" and UpperLimit "5" together leave the hash
      // unchanged.
      int hash = 1;
      if (LowerLimit.Length != 0) hash ^= LowerLimit.GetHashCode();
      if (LowerLimitType.Length != 0) hash ^= LowerLimitType.GetHashCode();
      if (UpperLimit.Length != 0) hash ^= UpperLimit.GetHashCode();
      if (UpperLimitType.Length != 0) hash ^= UpperLimitType.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      // Produces a JSON-style rendering intended for logs and debugging output.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag is (field number << 3) | wire type. For LowerLimit this is 1 << 3 | 2 = 10, where
      // 2 marks a length-delimited string. Fields holding "" are skipped entirely.
      if (LowerLimit.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(LowerLimit);
      }
      if (LowerLimitType.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(LowerLimitType);
      }
      if (UpperLimit.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(UpperLimit);
      }
      if (UpperLimitType.Length != 0) {
        // UpperLimitType is field 4, giving 4 << 3 | 2 = 34.
        output.WriteRawTag(34);
        output.WriteString(UpperLimitType);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      // Must give exactly the byte count WriteTo emits. Each present field adds 1 tag byte, which
      // holds because field numbers up to 15 fit one tag byte. ComputeStringSize adds the length
      // prefix and UTF-8 bytes. Example: LowerLimit "10" adds 1 + (1 + 2) = 4.
      int size = 0;
      if (LowerLimit.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(LowerLimit);
      }
      if (LowerLimitType.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(LowerLimitType);
      }
      if (UpperLimit.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UpperLimit);
      }
      if (UpperLimitType.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UpperLimitType);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(DIntervalPb other) {
      // Merging null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only non-empty values overwrite, so a merge can set a limit but can never clear one back
      // to "".
      if (other.LowerLimit.Length != 0) {
        LowerLimit = other.LowerLimit;
      }
      if (other.LowerLimitType.Length != 0) {
        LowerLimitType = other.LowerLimitType;
      }
      if (other.UpperLimit.Length != 0) {
        UpperLimit = other.UpperLimit;
      }
      if (other.UpperLimitType.Length != 0) {
        UpperLimitType = other.UpperLimitType;
      }
      // Combines both unknown field sets, adding those of other to the ones already held here.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Fields may arrive in any
      // order, and a string field repeated in the stream overwrites its earlier value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any unhandled tag is stored rather than dropped, including a known field number with
            // an unexpected wire type, so WriteTo emits it again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // Assigned through the property, so the setter's null check also covers parsed values.
            LowerLimit = input.ReadString();
            break;
          }
          case 18: {
            LowerLimitType = input.ReadString();
            break;
          }
          case 26: {
            UpperLimit = input.ReadString();
            break;
          }
          case 34: {
            UpperLimitType = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// DTextTableElement
  /// 
  /// Represents a list element in a table of type DTextTable.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class DTextTableElementPb : pb::IMessage<DTextTableElementPb> {
    /// <summary>
    /// Shared parser whose factory gives each parse a new, empty element.
    /// </summary>
    private static readonly pb::MessageParser<DTextTableElementPb> _parser = new pb::MessageParser<DTextTableElementPb>(() => new DTextTableElementPb());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<DTextTableElementPb> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Position 11 in the file descriptor's message list.
      get { return global::TeltaTix.OtxDiagManager.Common.DiagDataBrowsingPlusDataModelsPbReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DTextTableElementPb() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DTextTableElementPb(DTextTableElementPb other) : this() {
      // The interval is a mutable nested message, so it is cloned rather than shared; a null
      // interval stays null.
      interval_ = other.interval_ != null ? other.interval_.Clone() : null;
      longName_ = other.longName_;
      longNameId_ = other.longNameId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DTextTableElementPb Clone() {
      return new DTextTableElementPb(this);
    }

    /// <summary>Field number for the "Interval" field.</summary>
    public const int IntervalFieldNumber = 1;
    /// <summary>
    /// Null means no interval. Unlike the string fields, absence of this nested message is shown by
    /// null rather than an empty value.
    /// </summary>
    private global::TeltaTix.OtxDiagManager.Common.DIntervalPb interval_;
    /// <summary>
    /// DInterval
    /// [- optional - ] Interval value for the placement key of the table.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TeltaTix.OtxDiagManager.Common.DIntervalPb Interval {
      get { return interval_; }
      set {
        // There is no null check here. Assigning null removes the interval, which is then neither
        // written, sized nor hashed.
        interval_ = value;
      }
    }

    /// <summary>Field number for the "LongName" field.</summary>
    public const int LongNameFieldNumber = 2;
    private string longName_ = "";
    /// <summary>
    /// VerbalStringOD
    /// [- optional - ] Verbal string.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string LongName {
      get { return longName_; }
      set {
        longName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "LongNameId" field.</summary>
    public const int LongNameIdFieldNumber = 3;
    private string longNameId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string LongNameId {
      get { return longNameId_; }
      set {
        longNameId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as DTextTableElementPb);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(DTextTableElementPb other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals handles null on either side and otherwise compares the two intervals field
      // by field through DIntervalPb.Equals.
      if (!object.Equals(Interval, other.Interval)) return false;
      if (LongName != other.LongName) return false;
      if (LongNameId != other.LongNameId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Tests the backing field, so an absent interval contributes nothing to the hash.
      if (interval_ != null) hash ^= Interval.GetHashCode();
      if (LongName.Length != 0) hash ^= LongName.GetHashCode();
      if (LongNameId.Length != 0) hash ^= LongNameId.GetHashCode();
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
      if (interval_ != null) {
        // Tag 10 is field 1 with wire type 2. WriteMessage prefixes the nested interval with its
        // byte length.
        output.WriteRawTag(10);
        output.WriteMessage(Interval);
      }
      if (LongName.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(LongName);
      }
      if (LongNameId.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(LongNameId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (interval_ != null) {
        // ComputeMessageSize includes the nested length prefix. An interval with all four limits
        // empty still costs 2 bytes (1 tag byte plus a zero length byte), so its presence survives
        // a round trip.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Interval);
      }
      if (LongName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(LongName);
      }
      if (LongNameId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(LongNameId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(DTextTableElementPb other) {
      if (other == null) {
        return;
      }
      // A present interval is merged into the existing one field by field rather than replacing
      // it, so limits set only on this side survive. A new DIntervalPb is created first when none
      // exists.
      if (other.interval_ != null) {
        if (interval_ == null) {
          Interval = new global::TeltaTix.OtxDiagManager.Common.DIntervalPb();
        }
        Interval.MergeFrom(other.Interval);
      }
      if (other.LongName.Length != 0) {
        LongName = other.LongName;
      }
      if (other.LongNameId.Length != 0) {
        LongNameId = other.LongNameId;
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
          // If field 1 appears more than once in the input, later occurrences merge into the
          // existing interval instead of replacing it, matching MergeFrom(other).
          case 10: {
            if (interval_ == null) {
              Interval = new global::TeltaTix.OtxDiagManager.Common.DIntervalPb();
            }
            // Reads the length prefix and parses only that many bytes as the nested interval.
            input.ReadMessage(Interval);
            break;
          }
          case 18: {
            LongName = input.ReadString();
            break;
          }
          case 26: {
            LongNameId = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// DDbParameterLocation
  /// 
  /// This type is used to describe the location of a parameter in the parameter hierarchy of an ECU. To this end the parameter type is provided as well as its disjunct position in this parameter portion on an equal basis. The value Index 0 is reserved for marking the parameter as not present in the associated hierarchy.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class DDbParameterLocationPb : pb::IMessage<DDbParameterLocationPb> {
    /// <summary>
    /// Shared parser whose factory gives each parse a new, empty location.
    /// </summary>
    private static readonly pb::MessageParser<DDbParameterLocationPb> _parser = new pb::MessageParser<DDbParameterLocationPb>(() => new DDbParameterLocationPb());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<DDbParameterLocationPb> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Position 12 in the file descriptor's message list.
      get { return global::TeltaTix.OtxDiagManager.Common.DiagDataBrowsingPlusDataModelsPbReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DDbParameterLocationPb() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DDbParameterLocationPb(DDbParameterLocationPb other) : this() {
      // The three fields are value types or an immutable string, so plain assignment gives an
      // independent copy.
      parameterType_ = other.parameterType_;
      keyVariant_ = other.keyVariant_;
      index_ = other.index_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DDbParameterLocationPb Clone() {
      return new DDbParameterLocationPb(this);
    }

    /// <summary>Field number for the "ParameterType" field.</summary>
    public const int ParameterTypeFieldNumber = 1;
    /// <summary>
    /// The setter accepts any int; nothing here limits it to the documented values. Zero is the
    /// default and is never written.
    /// </summary>
    private int parameterType_;
    /// <summary>
    /// Int32
    /// Parameter type. Predefined values are: 1 = Global, 2 = Group, 3 = Message, 4 = Segment.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int ParameterType {
      get { return parameterType_; }
      set {
        parameterType_ = value;
      }
    }

    /// <summary>Field number for the "KeyVariant" field.</summary>
    public const int KeyVariantFieldNumber = 2;
    private string keyVariant_ = "";
    /// <summary>
    /// String
    /// The key of the sub ecu variant to which the disjunct position refers. Keys are generally referenced by prefixing them with a hashmark (#). In this case a variant with the specified key is used. A group of variants is also allowed (1..n).
    /// 
    /// For example:
    ///  (1) #Group1
    ///  (2) #ECUVar1..3 (Unit inclusive)
    ///  (3) #ECUVar3..1 (Unit inclusive)
    /// 
    /// Moreover, it is allowed to provide the ECUVar keyword (which indicates the contained ECU). In this case the positional reference is applied to the enclosing ECU communication parameter portion. Thus, the descriptions above can be used interchangeably.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string KeyVariant {
      get { return keyVariant_; }
      set {
        keyVariant_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Index" field.</summary>
    public const int IndexFieldNumber = 3;
    /// <summary>
    /// Unsigned, so a negative index cannot be stored. Zero is both the default and the value the
    /// description reserves for "not present", and it is omitted on the wire.
    /// </summary>
    private uint index_;
    /// <summary>
    /// UInt32
    /// Disjunct position with regard to all parameters of the given parameter type in this parameter portion. Index 0 ist reserved for marking the parameter as not present in this parameter portion.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint Index {
      get { return index_; }
      set {
        index_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as DDbParameterLocationPb);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(DDbParameterLocationPb other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ParameterType != other.ParameterType) return false;
      if (KeyVariant != other.KeyVariant) return false;
      if (Index != other.Index) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Int32 and UInt32 hash to their own value. With ParameterType 3 and Index 3, the two XORs
      // cancel and only KeyVariant and unknown fields affect the hash; Equals still tells such
      // instances apart.
      if (ParameterType != 0) hash ^= ParameterType.GetHashCode();
      if (KeyVariant.Length != 0) hash ^= KeyVariant.GetHashCode();
      if (Index != 0) hash ^= Index.GetHashCode();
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
      if (ParameterType != 0) {
        // Tag 8 is field 1 with wire type 0 (varint): 1 << 3 | 0.
        output.WriteRawTag(8);
        output.WriteInt32(ParameterType);
      }
      if (KeyVariant.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(KeyVariant);
      }
      if (Index != 0) {
        // Tag 24 is field 3 as a varint: 3 << 3 | 0.
        output.WriteRawTag(24);
        output.WriteUInt32(Index);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (ParameterType != 0) {
        // ComputeInt32Size sign-extends negative values. A negative ParameterType therefore costs
        // 10 bytes plus the tag, while the values 1 to 4 take 1 byte each.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ParameterType);
      }
      if (KeyVariant.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(KeyVariant);
      }
      if (Index != 0) {
        // An Index below 128 takes one varint byte. An Index of 300 takes two, so with its tag it
        // adds 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Index);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(DDbParameterLocationPb other) {
      if (other == null) {
        return;
      }
      // As with the strings, a zero in other never overwrites, so merging cannot reset
      // ParameterType or Index to 0.
      if (other.ParameterType != 0) {
        ParameterType = other.ParameterType;
      }
      if (other.KeyVariant.Length != 0) {
        KeyVariant = other.KeyVariant;
      }
      if (other.Index != 0) {
        Index = other.Index;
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
          // Case 8 matches only the varint encoding of field 1; the same field sent with another
          // wire type goes to the unknown fields.
          case 8: {
            ParameterType = input.ReadInt32();
            break;
          }
          case 18: {
            KeyVariant = input.ReadString();
            break;
          }
          case 24: {
            Index = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// DDbSubComponentParamConnector
  /// 
  /// This type is used to describe connectors of routines, parameters and dataitems located in sub ECUs. To this end the sub ECU id is provided along with a disjoint identifer of the corresponding diag class.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class DDbSubComponentParamConnectorPb : pb::IMessage<DDbSubComponentParamConnectorPb> {
    /// <summary>
    /// Shared parser whose factory gives each parse a new, empty connector.
    /// </summary>
    private static readonly pb::MessageParser<DDbSubComponentParamConnectorPb> _parser = new pb::MessageParser<DDbSubComponentParamConnectorPb>(() => new DDbSubComponentParamConnectorPb());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<DDbSubComponentParamConnectorPb> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Position 13 in the file descriptor's message list.
      get { return global::TeltaTix.OtxDiagManager.Common.DiagDataBrowsingPlusDataModelsPbReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DDbSubComponentParamConnectorPb() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DDbSubComponentParamConnectorPb(DDbSubComponentParamConnectorPb other) : this() {
      // The sub-component message is copied with its own Clone, so the new connector does not
      // share it.
      dbSubComponent_ = other.dbSubComponent_ != null ? other.dbSubComponent_.Clone() : null;
      index_ = other.index_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DDbSubComponentParamConnectorPb Clone() {
      return new DDbSubComponentParamConnectorPb(this);
    }

    /// <summary>Field number for the "DbSubComponent" field.</summary>
    public const int DbSubComponentFieldNumber = 1;
    /// <summary>
    /// Null means no sub-component; the setter accepts null, and that clears the field.
    /// </summary>
    private global::TeltaTix.OtxDiagManager.Common.DDbSubComponentPb dbSubComponent_;
    /// <summary>
    /// DDbSubComponent
    /// The sub ECU identifier.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TeltaTix.OtxDiagManager.Common.DDbSubComponentPb DbSubComponent {
      get { return dbSubComponent_; }
      set {
        dbSubComponent_ = value;
      }
    }

    /// <summary>Field number for the "Index" field.</summary>
    public const int IndexFieldNumber = 2;
    /// <summary>
    /// Signed, unlike the Index of DDbParameterLocationPb, so negative values are possible. Zero is
    /// treated as unset and is not written.
    /// </summary>
    private int index_;
    /// <summary>
    /// Int32
    /// This identifer is somehow ambiguous here. The value is a reference to index values described in the model type DIndex per super ECU. This has to be taken into account when reading the connector.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Index {
      get { return index_; }
      set {
        index_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as DDbSubComponentParamConnectorPb);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(DDbSubComponentParamConnectorPb other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals covers one or both sub-components being null before it delegates to the
      // sub-component's own Equals.
      if (!object.Equals(DbSubComponent, other.DbSubComponent)) return false;
      if (Index != other.Index) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (dbSubComponent_ != null) hash ^= DbSubComponent.GetHashCode();
      if (Index != 0) hash ^= Index.GetHashCode();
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
        // Tag 10 is field 1 as a length-delimited nested message.
        output.WriteRawTag(10);
        output.WriteMessage(DbSubComponent);
      }
      if (Index != 0) {
        // Tag 16 is field 2 as a varint: 2 << 3 | 0.
        output.WriteRawTag(16);
        output.WriteInt32(Index);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (dbSubComponent_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DbSubComponent);
      }
      if (Index != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Index);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(DDbSubComponentParamConnectorPb other) {
      if (other == null) {
        return;
      }
      // Merges into the existing sub-component, creating an empty one first if needed, so values
      // set only on this side survive.
      if (other.dbSubComponent_ != null) {
        if (dbSubComponent_ == null) {
          DbSubComponent = new global::TeltaTix.OtxDiagManager.Common.DDbSubComponentPb();
        }
        DbSubComponent.MergeFrom(other.DbSubComponent);
      }
      if (other.Index != 0) {
        Index = other.Index;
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
          // A sub-component that appears more than once in the stream is merged into one instance
          // rather than replaced.
          case 10: {
            if (dbSubComponent_ == null) {
              DbSubComponent = new global::TeltaTix.OtxDiagManager.Common.DDbSubComponentPb();
            }
            input.ReadMessage(DbSubComponent);
            break;
          }
          // Case 16 decodes Index as a signed 32-bit varint; any other wire type for field 2 lands
          // in the unknown fields.
          case 16: {
            Index = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
